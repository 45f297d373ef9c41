// Stand-in for Xceed SmartUI for WinForms, a commercial control library that no package
// registry here serves. Only the members RegionCloner calls, built on plain Windows Forms.
using System.Windows.Forms;

namespace Xceed.SmartUI {
    //:Keeps the control vendor's key it is given and decides nothing with it
    public static class Licenser {
        public static string LicenseKey { get; set; }
    }

    //:A panel of a SmartStatusBar
    public class SmartItem : ToolStripStatusLabel {
    }
}
