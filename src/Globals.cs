/*
 * Holds the program's settings as static fields with built-in defaults, and saves them as
 * Name=Value lines in RegionCloner.ini under the user's application data folder. ReadPreferences
 * overwrites only the fields whose names appear in the file. WritePreferences rewrites the whole
 * file from the current fields, so a write followed by a read gives back the same values.
 */
using System;
using System.IO;

namespace RegionCloner {
    //:User preferences, kept as one Name=Value line a setting
    public static class Globals {
        public static string MySQLServer = "localhost";
        public static int MySQLPort = 3306;
        public static string MySQLUserid = "root";
        public static string MySQLPassword = string.Empty;
        public static string DatabaseName = "elections";
        //:Dates as yyyy-MM-dd, as compared with rdg_date
        public static string CloneDate = DateTime.Today.ToString("yyyy-MM-dd");
        /// <summary>
        /// Both date defaults are the date on which the class is first initialized, not the date of
        /// each later use.
        /// </summary>
        public static string ElectionDate = DateTime.Today.ToString("yyyy-MM-dd");

        public static string SettingsFile {
            get {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                    "RegionCloner", "RegionCloner.ini");
            }
        }

        //:Read the settings file when it exists; otherwise keep the defaults
        public static void ReadPreferences() {
            if (!File.Exists(SettingsFile)) {
                return;
            }

            foreach (string strLine in File.ReadAllLines(SettingsFile)) {
                int nPos = strLine.IndexOf('=');
                // Skips lines with no '=' (IndexOf gives -1) and lines starting with '=' (position
                // 0, an empty name). For example, "=x" is ignored.
                if (nPos < 1) {
                    continue;
                }

                // The value is everything after the first '=', so "MySQLPassword=a=b" reads back
                // as "a=b". Names match case-sensitively and untrimmed, unknown names are ignored,
                // and a later line for the same name wins.
                string strValue = strLine.Substring(nPos + 1);
                int nPort;
                switch (strLine.Substring(0, nPos)) {
                    case "MySQLServer":
                        MySQLServer = strValue;
                        break;
                    case "MySQLPort":
                        // A port that does not parse as an int leaves the previous port in place.
                        if (int.TryParse(strValue, out nPort)) {
                            MySQLPort = nPort;
                        }
                        break;
                    case "MySQLUserid":
                        MySQLUserid = strValue;
                        break;
                    case "MySQLPassword":
                        MySQLPassword = strValue;
                        break;
                    case "DatabaseName":
                        DatabaseName = strValue;
                        break;
                    case "CloneDate":
                        CloneDate = strValue;
                        break;
                    case "ElectionDate":
                        ElectionDate = strValue;
                        break;
                }
            }
        }

        public static void WritePreferences() {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            // Overwrites the file in a fixed order. The order does not matter to ReadPreferences,
            // which matches each line by name.
            File.WriteAllLines(SettingsFile, new string[] {
                "MySQLServer=" + MySQLServer,
                "MySQLPort=" + MySQLPort,
                "MySQLUserid=" + MySQLUserid,
                "MySQLPassword=" + MySQLPassword,
                "DatabaseName=" + DatabaseName,
                "CloneDate=" + CloneDate,
                "ElectionDate=" + ElectionDate
            });
        }
    }
}
