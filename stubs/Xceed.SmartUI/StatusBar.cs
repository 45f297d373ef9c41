// Stand-in for Xceed SmartUI for WinForms (status bar controls), a commercial control library
// that no package registry here serves. Only the members RegionCloner calls, built on plain
// Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Xceed.SmartUI.Controls.StatusBar {
    //:The status bar at the bottom of the form
    public class SmartStatusBar : StatusStrip, ISupportInitialize {
        public SmartStatusBar(IContainer container) {
            container.Add(this);
        }

        public void BeginInit() {
        }

        public void EndInit() {
        }
    }

    //:Shows the current date and time in Format, refreshed every second
    public class DateTimePanel : SmartItem {
        private Timer m_timer = new Timer();
        private string m_strFormat;

        public string Format {
            get { return m_strFormat; }
            set {
                m_strFormat = value;
                Text = DateTime.Now.ToString(value);
            }
        }

        public DateTimePanel() {
            m_timer.Interval = 1000;
            m_timer.Tick += (sender, e) => Text = DateTime.Now.ToString(m_strFormat);
            m_timer.Start();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                m_timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    //:Takes the rest of the bar and shows its Text
    public class SpringPanel : SmartItem {
        public SpringPanel() {
            Spring = true;
            TextAlign = ContentAlignment.MiddleLeft;
        }

        //:Repaints the bar at once, so a status set during a blocking run shows (Mono's
        //:Form.Refresh does not repaint the bar's items)
        public override string Text {
            get { return base.Text; }
            set {
                base.Text = value;
                if (Owner != null) {
                    Owner.Refresh();
                }
            }
        }
    }
}
