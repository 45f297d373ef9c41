/*
 * Integration tests that run FormMain's private cloneRegions against a MySQL test database and
 * check the watch items it leaves behind. Each test reloads a fixed set of lists and ridings, sets
 * the connection in Globals and the settings file, and opens the form. It then invokes the method
 * by reflection and reads the watch items back as "list:riding" strings sorted by number. Parallel
 * test runs are off for the whole assembly, because all tests share one database, one settings
 * file and the static Globals fields.
 */
using System.Collections.Generic;
using System.Reflection;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RegionCloner.Tests {
    public class CloneTests {
        //:The test database and user that .ci/run creates
        private const string DATABASE = "regioncloner_test";
        private const string USERID = "cloner";
        private const string PASSWORD = "cloner-pw";
        /// <summary>
        /// Ridings dated with the clone date are the ones being placed; ridings with the election
        /// date hold the existing region membership.
        /// </summary>
        private const string CLONE_DATE = "2026-10-01";
        private const string ELECTION_DATE = "2022-10-01";

        private static MySqlConnection openDatabase() {
            // No port is given, so the driver's default is used; runClone sets the same 3306 in
            // Globals.
            MySqlConnection dbConn = new MySqlConnection(string.Format("server=localhost;user id={0};password={1};database={2}", USERID, PASSWORD, DATABASE));
            dbConn.Open();
            return dbConn;
        }

        private static void execute(MySqlConnection dbConn, string strCommand, params object[] aValues) {
            MySqlCommand dbCommand = new MySqlCommand(strCommand, dbConn);
            for (int i = 0; i < aValues.Length; i++) {
                dbCommand.Parameters.AddWithValue("@p" + i, aValues[i]);
            }
            dbCommand.ExecuteNonQuery();
        }

        //:Regions 1 and 2, a list 3 outside the regions group, election-date ridings 1-3 in them,
        //:clone-date ridings 11-13, and an old watch item of riding 13 in region 2
        private static void loadRidings() {
            using (MySqlConnection dbConn = openDatabase()) {
                // Empties every table the clone can read or write, including one these tests never
                // fill, so no test depends on what an earlier test left.
                foreach (string strTable in new string[] { "elc_riding", "elc_riding_extras", "elc_riding_watchlist_group", "elc_riding_watchlist", "elc_riding_watchitem" }) {
                    execute(dbConn, "DELETE FROM " + strTable);
                }
                // Only group 1, codeName "regions", makes lists regions. Lists 1 and 2 belong to
                // it; list 3 sits in group 2 as a control that must stay untouched.
                execute(dbConn, "INSERT INTO elc_riding_watchlist_group (ID, isSystem, codeName) VALUES (@p0, @p1, @p2)", 1, 1, "regions");
                execute(dbConn, "INSERT INTO elc_riding_watchlist_group (ID, isSystem, codeName) VALUES (@p0, @p1, @p2)", 2, 1, "favourites");
                execute(dbConn, "INSERT INTO elc_riding_watchlist (ID, name, groupID) VALUES (@p0, @p1, @p2)", 1, "Lower Mainland", 1);
                execute(dbConn, "INSERT INTO elc_riding_watchlist (ID, name, groupID) VALUES (@p0, @p1, @p2)", 2, "Interior", 1);
                execute(dbConn, "INSERT INTO elc_riding_watchlist (ID, name, groupID) VALUES (@p0, @p1, @p2)", 3, "Favourites", 2);

                object[,] aRidings = {
                    { 1, "Burnaby North-Seymour", ELECTION_DATE }, { 2, "Kelowna-Lake Country", ELECTION_DATE }, { 3, "Southwest Miramichi", ELECTION_DATE },
                    { 11, "Burnaby North", CLONE_DATE }, { 12, "Lake Country-Kelowna", CLONE_DATE }, { 13, "Southwest Nova", CLONE_DATE }
                };
                for (int i = 0; i < aRidings.GetLength(0); i++) {
                    // @p0 fills both ID and rdg_datafeedID, so each riding's data feed ID equals
                    // its own ID.
                    execute(dbConn, "INSERT INTO elc_riding (ID, rdg_ridingname_1, rdg_datafeedID, rdg_date) VALUES (@p0, @p1, @p0, @p2)",
                            aRidings[i, 0], aRidings[i, 1], aRidings[i, 2]);
                }

                // Pairs of {listID, ridingID}: list 1 holds riding 1, list 2 holds ridings 2 and 3
                // plus clone-date riding 13, and list 3 holds riding 1.
                int[,] aItems = { { 1, 1 }, { 2, 2 }, { 2, 3 }, { 3, 1 }, { 2, 13 } };
                for (int i = 0; i < aItems.GetLength(0); i++) {
                    execute(dbConn, "INSERT INTO elc_riding_watchitem (listID, ridingID) VALUES (@p0, @p1)", aItems[i, 0], aItems[i, 1]);
                }
            }
        }

        private static List<string> readWatchItems() {
            List<string> lstItems = new List<string>();
            using (MySqlConnection dbConn = openDatabase()) {
                // Sorting is numeric, so "2:12" comes after "2:3" in the expected lists.
                MySqlDataReader rdr = new MySqlCommand("SELECT listID, ridingID FROM elc_riding_watchitem ORDER BY listID, ridingID", dbConn).ExecuteReader();
                while (rdr.Read()) {
                    lstItems.Add(rdr.GetInt32(0) + ":" + rdr.GetInt32(1));
                }
            }
            return lstItems;
        }

        //:Saves the settings, loads the main window as the program does, and runs its clone
        private static bool runClone(string strPassword) {
            Globals.MySQLServer = "localhost";
            Globals.MySQLPort = 3306;
            Globals.MySQLUserid = USERID;
            Globals.MySQLPassword = strPassword;
            Globals.DatabaseName = DATABASE;
            Globals.CloneDate = CLONE_DATE;
            Globals.ElectionDate = ELECTION_DATE;
            // The connection is set in both the static fields and the saved file before the form
            // is created.
            Globals.WritePreferences();

            using (FormMain form = new FormMain()) {
                form.Show();
                // cloneRegions is looked up as a private instance method with no arguments, and
                // its boxed bool result is unboxed. If it is renamed, GetMethod returns null and
                // this line throws.
                bool bResult = (bool)typeof(FormMain).GetMethod("cloneRegions", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                // The form is closed before the using block disposes it.
                form.Close();
                return bResult;
            }
        }

        [Fact]
        public void CloneRidingsPutsEachRidingIntoTheRegionsWhoseRidingsMatchItsName() {
            loadRidings();

            // A true result means the clone reports success; the item check below then shows what
            // it wrote.
            Assert.True(runClone(PASSWORD));

            // 11 is contained in a riding of region 1, 12 shares the word "Kelowna" with one of
            // region 2; 13 shares only a direction word and loses its old item; list 3 is no region.
            Assert.Equal(new List<string> { "1:1", "1:11", "2:2", "2:3", "2:12", "3:1" }, readWatchItems());
        }

        [Fact]
        public void CloneRidingsGoesOnPastRidingsWhoseNameIsNull() {
            loadRidings();
            using (MySqlConnection dbConn = openDatabase()) {
                // The column is changed in the table definition, not in its rows, so it stays
                // nullable after this test; loadRidings deletes rows only.
                execute(dbConn, "ALTER TABLE elc_riding MODIFY rdg_ridingname_1 VARCHAR(255) NULL");
                // Riding 4 (election date) and riding 14 (clone date) have null names. Riding 4
                // joins list 2, so region 2 has a null-named riding to compare against.
                execute(dbConn, "INSERT INTO elc_riding (ID, rdg_ridingname_1, rdg_datafeedID, rdg_date) VALUES (@p0, NULL, @p0, @p1)", 4, ELECTION_DATE);
                execute(dbConn, "INSERT INTO elc_riding (ID, rdg_ridingname_1, rdg_datafeedID, rdg_date) VALUES (@p0, NULL, @p0, @p1)", 14, CLONE_DATE);
                execute(dbConn, "INSERT INTO elc_riding_watchitem (listID, ridingID) VALUES (@p0, @p1)", 2, 4);
            }

            // Riding 14 ends up in no region, and riding 4's item in list 2 is kept.
            Assert.True(runClone(PASSWORD));

            // Both nulls come last in their lists, so the ridings before them are still matched.
            Assert.Equal(new List<string> { "1:1", "1:11", "2:2", "2:3", "2:4", "2:12", "3:1" }, readWatchItems());
        }

        [Fact]
        public void CloneRidingsWithAWrongPasswordFailsAndWritesNothing() {
            loadRidings();
            // Snapshot taken before the failing run, so the check proves the watch items are
            // unchanged, not merely non-empty.
            List<string> lstBefore = readWatchItems();

            // A bad password must make cloneRegions return false rather than throw out of Invoke.
            Assert.False(runClone("wrong"));

            Assert.Equal(lstBefore, readWatchItems());
        }
    }
}
