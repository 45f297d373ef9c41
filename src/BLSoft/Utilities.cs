using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace BLSoft {
    public static class Utilities {
        //:The maker's real addresses are not known; these two stand in for them
        private const string CONTACT_ADDRESS = "contact@example.com";
        private const string SUPPORT_ADDRESS = "support@example.com";

        public static void StartProcessContactUs() {
            StartProcess(makeMailTo(CONTACT_ADDRESS));
        }

        public static void StartProcessSupport() {
            StartProcess(makeMailTo(SUPPORT_ADDRESS));
        }

        private static string makeMailTo(string strAddress) {
            return "mailto:" + strAddress + "?subject=" + Uri.EscapeDataString(Application.ProductName + " " + Application.ProductVersion);
        }

        //:Opens a document or URL in the desktop's viewer. Mono on Linux finds xdg-open but
        //:never starts it, so there xdg-open is started directly.
        internal static void StartProcess(string strTarget) {
            if (Environment.OSVersion.Platform == PlatformID.Unix) {
                Process.Start("xdg-open", "\"" + strTarget + "\"");
            }
            else {
                Process.Start(strTarget);
            }
        }
    }
}
