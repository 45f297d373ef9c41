/*
 * Tests the preferences dialog, the error log and the About dialog by driving their private
 * designer controls through reflection. Because control<T> finds each control by field name,
 * renaming a control breaks these tests when they run, not when they are built.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BLSoft;
using Xunit;

namespace RegionCloner.Tests {
    public class PartsTests {
        private static T control<T>(Form form, string strName) {
            // GetField returns null for an unknown name, and GetValue on that null then throws.
            return (T)form.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void PreferencesOkSavesTheEnteredValuesAndTheyAreReadBack() {
            using (FormPrefs form = new FormPrefs()) {
                // Show raises Load, which fills the controls from Globals first; the values set
                // next are therefore not overwritten.
                form.Show();
                control<TextBox>(form, "TbxServer").Text = "db.local";
                control<NumericUpDown>(form, "NumPort").Value = 3307;
                control<TextBox>(form, "TbxUserid").Text = "clerk";
                control<TextBox>(form, "TbxPassword").Text = "secret";
                control<TextBox>(form, "TbxDatabase").Text = "votes";
                control<TextBox>(form, "TbxCloneDate").Text = "2026-10-01";
                control<TextBox>(form, "TbxElectionDate").Text = "2022-10-01";
                // PerformClick runs BtnOK_Click, which stores the values, writes the settings file
                // and closes the form.
                control<Button>(form, "BtnOK").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal("votes", Globals.DatabaseName);
            // Reads the file itself to prove the values were written, not just kept in memory.
            Assert.Contains("MySQLServer=db.local", File.ReadAllLines(Globals.SettingsFile));

            // Every field is blanked and the port zeroed, so each expected value below can only
            // have come from the file.
            Globals.MySQLServer = Globals.MySQLUserid = Globals.MySQLPassword = Globals.DatabaseName = Globals.CloneDate = Globals.ElectionDate = "";
            Globals.MySQLPort = 0;
            Globals.ReadPreferences();

            Assert.Equal(new object[] { "db.local", 3307, "clerk", "secret", "votes", "2026-10-01", "2022-10-01" },
                         new object[] { Globals.MySQLServer, Globals.MySQLPort, Globals.MySQLUserid, Globals.MySQLPassword, Globals.DatabaseName, Globals.CloneDate, Globals.ElectionDate });
        }

        [Fact]
        public void LogWritesTypedLinesAndClearEmptiesIt() {
            // ErrorLog names the file after the assembly holding its own code, so this path
            // matches only when that assembly is named RegionCloner.
            string strLogFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RegionCloner", "RegionCloner.log");
            ErrorLog.LogFileUsePID = false;
            // Logging first makes sure the folder and file exist before clearing, so only the
            // three lines below are counted, whatever earlier runs left.
            ErrorLog.Log("before");
            ErrorLog.ClearCurrentLog();

            ErrorLog.Log("plain");
            ErrorLog.Log(ErrorLogType.WARNING, "careful");
            ErrorLog.Log(ErrorLogType.ERROR, "broken");

            string[] astrLines = File.ReadAllLines(strLogFile);
            Assert.Equal(3, astrLines.Length);
            // Each line starts with a timestamp, so only the end of the line is compared.
            Assert.EndsWith("INFO: plain", astrLines[0]);
            Assert.EndsWith("WARNING: careful", astrLines[1]);
            Assert.EndsWith("ERROR: broken", astrLines[2]);

            ErrorLog.ClearCurrentLog();
            // After clearing, the file still exists with length 0.
            Assert.Equal(0, new FileInfo(strLogFile).Length);
        }

        [Fact]
        public void AboutShowsTheProductNameAndVersion() {
            Assembly program = typeof(FormAbout).Assembly;
            using (FormAbout form = new FormAbout()) {
                form.Show();
                Assert.Equal(program.GetCustomAttribute<AssemblyProductAttribute>().Product, control<Label>(form, "LblProduct").Text);
                // Contains, not Equal, because the label prefixes the version with "Version ".
                Assert.Contains(program.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, control<Label>(form, "LblVersion").Text);
            }
        }
    }
}
