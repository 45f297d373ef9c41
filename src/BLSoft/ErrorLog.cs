/*
 * Appends one line per call to a log file named after the assembly that holds this code, kept in a
 * folder of that name under the roaming application data folder. Each Log call first creates the
 * folder if it is missing, then appends "yyyy-MM-dd HH:mm:ss TYPE: message". The path is rebuilt
 * on every access, so changing LogFileUsePID switches files at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace BLSoft {
    public enum ErrorLogType {
        INFO,
        WARNING,
        ERROR
    }

    //:Appends time-stamped, typed lines to the current log file, kept in the user's
    //:application data folder beside the program's settings
    public static class ErrorLog {
        public static bool LogFileUsePID = true;

        private static string LogFile {
            get {
                string strName = Assembly.GetExecutingAssembly().GetName().Name;
                // Example: for assembly RegionCloner in process 4242 this gives
                // RegionCloner_4242.log; with LogFileUsePID false it gives RegionCloner.log.
                string strFile = LogFileUsePID ? strName + "_" + Process.GetCurrentProcess().Id : strName;
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                    strName, strFile + ".log");
            }
        }

        public static void Log(string strMsg) {
            Log(ErrorLogType.INFO, strMsg);
        }

        public static void Log(ErrorLogType type, string strMsg) {
            Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
            File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}", DateTime.Now, type, strMsg, Environment.NewLine));
        }

        public static void ShowCurrentLog() {
            Utilities.StartProcess(LogFile);
        }

        public static void ClearCurrentLog() {
            // Truncates the file to zero length and keeps it. Unlike Log, this does not create the
            // folder first.
            File.WriteAllText(LogFile, string.Empty);
        }
    }
}
