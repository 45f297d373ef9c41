/*
 * Copies region membership from one election date's ridings to another's. On the clone button,
 * cloneRegions opens the shared connection once and loads the clone-date ridings. It then deletes
 * their watch-item rows and loads every region in the system 'regions' group that has member
 * ridings on the election date. Each clone riding is added to a region when its name matches a
 * member riding's name. All queries run on one MySqlConnection and one reused MySqlCommand. DBInit
 * must build the connection and the command must be re-pointed at it before DBConnect is called.
 * The query helpers open the connection only if it is closed, and close it afterwards only if they
 * opened it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using MySql.Data.MySqlClient;
using Xceed.SmartUI;

using BLSoft;

namespace RegionCloner {
    public partial class FormMain : Form {
        /// <summary>
        /// Shared by every query method. DBInit replaces this object rather than changing it, so
        /// anything holding the old reference (m_dbCommand.Connection) must be reassigned after
        /// each DBInit.
        /// </summary>
        private MySqlConnection m_dbConn = null;
        private MySqlCommand m_dbCommand = null;
        private char[] m_acSeps = new char[] { '-', ' ', '\'', '.', ',', '?' };

        /// <summary>
        /// The licence key is assigned before InitializeComponent creates the status bar controls
        /// that belong to that library.
        /// </summary>
        public FormMain() {
            Xceed.SmartUI.Licenser.LicenseKey = "XXXXX-XXXXX-XXXXX-XXXX";
            InitializeComponent();
        }

        /// <summary>
        /// Loads preferences, then builds the connection from them when a settings file exists;
        /// otherwise it asks the user for settings first and saves them.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e) {
            this.Text = Application.ProductName + " " + Application.ProductVersion;

            BLSoft.ErrorLog.LogFileUsePID = false;

            //:Read user preferences
            Globals.ReadPreferences();

            //:Setup database connection object
            m_dbConn = new MySqlConnection();
            // The placeholder connection has no connection string. It stays that way only if the
            // settings file is missing and the preferences dialog below is cancelled, in which
            // case a later clone fails at DBConnect and returns false.
            m_dbCommand = new MySqlCommand();
            m_dbCommand.CommandType = CommandType.Text;

            if (!File.Exists(Globals.SettingsFile)) {
                // The dialog handler does its own DBInit and command wiring when the user clicks
                // OK. WritePreferences then runs whether or not the dialog was accepted.
                MenuItemFilePrefs_Click(null, null);
                Globals.WritePreferences();
            }
            else {
                DBInit();
                // Must follow DBInit, because DBInit swaps in a new connection object and the
                // command would otherwise still point at the placeholder.
                m_dbCommand.Connection = m_dbConn;
            }

            TbxDatabase.Text = Globals.MySQLServer + "->" + Globals.DatabaseName;
            TbxDates.Text = Globals.CloneDate + " -> " + Globals.ElectionDate;

            BLSoft.ErrorLog.Log(this.Text + " started");
            return;
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e) {
            BLSoft.ErrorLog.Log(this.Text + " closed");
        }

        /// <summary>
        /// Runs the whole clone synchronously on the UI thread. The button is disabled and the wait
        /// cursor shown until cloneRegions returns, so a second click cannot start an overlapping
        /// run.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            BtnImport.Enabled = false;

            // statusMsg forces a repaint, which is what lets this text appear while the UI thread
            // is blocked inside cloneRegions.
            statusMsg("Inserting Ridings in Regions. Please wait...");

            if (cloneRegions()) {
                MessageBox.Show("Ridings inserted into Regions.", this.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                MessageBox.Show("Failed to insert Ridings into Regions.", this.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
            BtnImport.Enabled = true;
        }

        //:Add escape char '\' before these characters
        //:'\', '"', "\'"
        private string escSpcChars(string strText) {
            if (!string.IsNullOrEmpty(strText)) {
                return strText.Replace(@"\", @"\\").Replace(@"""", @"\""").Replace(@"'", @"\'");
            }
            return strText;
        }

        //:MySQL doesn't handle special characters(> 127) in the like statements when using
        //:utf8 character sets; must be replaved with '_'
        private string repSpcCharsWithSQLWildcard(string strText) {
            if (strText.Length > 0) {
                StringBuilder sbWork = new StringBuilder();
                for (int i = 0; i < strText.Length; i++) {
                    if (strText[i] < 127) {
                        sbWork.Append(strText[i]);
                    }
                    else {
                        sbWork.Append('_');
                    }
                }
                return sbWork.ToString();
            }
            return strText;
        }

        /// <summary>
        /// Called from another thread, it re-posts itself through BeginInvoke and returns at once;
        /// on the UI thread it sets the panel text and repaints immediately, since no messages are
        /// pumped during a long clone.
        /// </summary>
        private void statusMsg(string strMsg) {
            if (this.InvokeRequired) {
                this.BeginInvoke(new MethodInvoker(() => statusMsg(strMsg)));
                return;
            }

            springPanelStatus.Text = strMsg;
            this.Refresh();
            return;
        }

        /// <summary>
        /// Opens the connection up front so the getters see it open, reuse it and leave it open.
        /// Returns false only when the connection cannot be opened or the matching loop throws;
        /// individual insert failures are logged and still yield true.
        /// </summary>
        private bool cloneRegions() {
            if (!DBConnect()) {
                return false;
            }

            // Source ridings, ordered by data-feed ID; lstParsedRidingNames below is built
            // index-for-index alongside this list.
            List<Riding> lstRidings = GetRidings(Globals.CloneDate);

            //:Delete all ridings from cloneDate
            try {
                // Removes every watch-item row for the clone-date ridings, whatever list it
                // belongs to. With no ridings the set string is empty, the statement fails, and
                // the failure is only logged; the run then continues.
                m_dbCommand.CommandText = "DELETE FROM elc_riding_watchitem WHERE ridingID IN " + makeRidingCmdSet(lstRidings);
                m_dbCommand.ExecuteNonQuery();
            }
            catch (Exception ex) {
                ErrorLog.Log(ErrorLogType.ERROR, "Cleanup failed. Reason: " + ex.Message);
            }

            // Only regions that already have member ridings on the election date come back; their
            // LstRidings are the names that clone ridings are matched against.
            List<Region> lstRegions = GetRegions(Globals.ElectionDate);

            bool bSucceeded = false;
            try {
                List<Riding> lstLocalRidings = new List<Riding>();
                // Keyed by riding name, it records each clone riding that matched at least one
                // region. Two source ridings sharing a name occupy one key, so they count once in
                // the totals below.
                Dictionary<string, Riding> dicClonedRidings = new Dictionary<string, Riding>();
                List<List<string>> lstParsedRidingNames = new List<List<string>>();

                long ticksLast = 0;
                int nRgnCount = 0;
                int nRdgCount = 0;
                // Separators used to split the region's member riding names into words for the
                // exact-word match.
                char[] seps = new char[] { '-', ' ' };
                int i;

                //:pre-parse the clone Riding names; separate out regular words
                for (i = 0; i < lstRidings.Count; i++) {
                    string[] names = lstRidings[i].Name.Split('-');
                    List<string> nameParts = new List<string>();
                    for (int n = 0; n < names.Length; n++) {
                        string strWord = names[n].Trim();
                        if (!string.IsNullOrEmpty(strWord)) {
                            // The segment is already trimmed, so any space is inside it. Such a
                            // segment is kept whole, and its individual words are also added when
                            // they pass the filters below.
                            if (strWord.IndexOf(' ') > 0) {
                                nameParts.Add(strWord);
                                string[] words = strWord.Split();
                                for (int w = 0; w < words.Length; w++) {
                                    string str = words[w].Trim();
                                    // Words beginning with common geographic or compass terms, or
                                    // equal to Central/Centre, are never added as parts because
                                    // they would match too many unrelated ridings.
                                    if (!str.StartsWith("Valley", StringComparison.OrdinalIgnoreCase) &&
                                        !str.StartsWith("River", StringComparison.OrdinalIgnoreCase) &&
                                        !str.StartsWith("Mountain", StringComparison.OrdinalIgnoreCase) &&
                                        !str.StartsWith("Island", StringComparison.OrdinalIgnoreCase) &&
                                        !str.StartsWith("Saint", StringComparison.OrdinalIgnoreCase) &&
                                        !str.StartsWith("East", StringComparison.OrdinalIgnoreCase) &&
                                        !str.StartsWith("West", StringComparison.OrdinalIgnoreCase) &&
                                        !str.StartsWith("North", StringComparison.OrdinalIgnoreCase) &&
                                        !str.StartsWith("South", StringComparison.OrdinalIgnoreCase) &&
                                        !str.Equals("Central", StringComparison.OrdinalIgnoreCase) &&
                                        !str.Equals("Centre", StringComparison.OrdinalIgnoreCase)) {

                                        // Shorter segments (one or two words) accept words of 6+
                                        // characters; segments of three or more words require 8+.
                                        // Empty pieces from repeated spaces have length 0 and are
                                        // always skipped.
                                        if (words.Length < 3) {
                                            if (str.Length < 6) {
                                                continue;
                                            }
                                        }
                                        else if (str.Length < 8) {
                                            continue;
                                        }

                                        nameParts.Add(str);
                                    }
                                }
                            }
                            else if (strWord.Length >= 7 &&
                                     !strWord.StartsWith("Saint", StringComparison.OrdinalIgnoreCase) &&
                                     !strWord.StartsWith("East", StringComparison.OrdinalIgnoreCase) &&
                                     !strWord.StartsWith("West", StringComparison.OrdinalIgnoreCase) &&
                                     !strWord.StartsWith("North", StringComparison.OrdinalIgnoreCase) &&
                                     !strWord.StartsWith("South", StringComparison.OrdinalIgnoreCase) &&
                                     !strWord.Equals("Central", StringComparison.OrdinalIgnoreCase) &&
                                     !strWord.Equals("Centre", StringComparison.OrdinalIgnoreCase)) {
                                nameParts.Add(strWord);
                            }
                        }
                    }

                    lstParsedRidingNames.Add(nameParts);
                }

                // lstLocalRidings is cleared per region, so it holds only the clone ridings
                // matched to the current region.
                foreach (Region rgn in lstRegions) {
                    lstLocalRidings.Clear();
                    for (i = 0; i < lstParsedRidingNames.Count; i++) {
                        bool bMatched = false;
                        for (int j = 0; j < rgn.LstRidings.Count; j++) {
                            // First test: the member's name contains the clone riding's full name,
                            // ignoring case. For example, "Kelowna-Lake Country-Coldstream"
                            // contains "Kelowna-Lake Country".
                            if (rgn.LstRidings[j].Name.IndexOf(lstRidings[i].Name, StringComparison.OrdinalIgnoreCase) >= 0) {
                                bMatched = true;
                                break;
                            }

                            // Second test: a word of the member's name equals one of the clone
                            // riding's parsed parts. List.IndexOf compares strings exactly and
                            // case-sensitively, so "Kelowna" from "Kelowna-Mission" matches the
                            // parts of "Kelowna-Lake Country".
                            string[] names = rgn.LstRidings[j].Name.Split(seps);
                            for (int n = 0; n < names.Length; n++) {
                                if (lstParsedRidingNames[i].IndexOf(names[n]) >= 0) {
                                    bMatched = true;
                                    // This break leaves only the word loop; the remaining members
                                    // are still scanned, but bMatched is never reset within this
                                    // riding.
                                    break;
                                }
                            }
                        }

                        if (bMatched) {
                            lstLocalRidings.Add(lstRidings[i]);
                            if (!dicClonedRidings.ContainsKey(lstRidings[i].Name)) {
                                dicClonedRidings.Add(lstRidings[i].Name, lstRidings[i]);
                            }
                        }
                    }

                    // Each insert gets its own command on the shared connection, so a failure
                    // leaves m_dbCommand untouched and the loop moves on to the next riding after
                    // logging.
                    for (i = 0; i < lstLocalRidings.Count; i++) {
                        bool bSuccess = false;
                        string strError = string.Empty;
                        try {
                            MySqlCommand dbCommand = new MySqlCommand() {
                                Connection = m_dbConn,
                                CommandText = string.Format("REPLACE INTO elc_riding_watchitem (listID, ridingID) VALUES ({0}, {1})",
                                                                rgn.ID, lstLocalRidings[i].ID)
                            };
                            dbCommand.ExecuteNonQuery();
                            bSuccess = true;
                        }
                        catch (Exception ex) {
                            strError = string.Format("Unable add Riding '{0}' into Region '{1}'. Reason: ", lstLocalRidings[i].Name, rgn.Name) + ex.Message;
                        }

                        if (bSuccess) {
                            nRdgCount++;
                            ErrorLog.Log(string.Format("Added Riding '{0}' into Region '{1}'", lstLocalRidings[i].Name, rgn.Name));
                        }
                        else {
                            if (string.IsNullOrEmpty(strError)) {
                                strError = string.Format("Unable add Riding '{0}' into Region '{1}'", lstLocalRidings[i].Name, rgn.Name);
                            }
                            ErrorLog.Log(ErrorLogType.ERROR, strError);
                        }
                    }

                    //:Update status bar every quarter second
                    nRgnCount++;
                    // DateTime ticks are 100 ns, so 2,500,000 ticks is 0.25 s. ticksLast starts at
                    // 0, so the first region always posts a status update.
                    long ticks =  DateTime.Now.Ticks;
                    if (ticks - ticksLast >= 2500000L) {
                        ticksLast = ticks;
                        statusMsg(string.Format("Processed {0} of {1} Regions. Please wait...", nRgnCount, lstRegions.Count));
                    }
                }

                bSucceeded = true;

                // Equal counts mean every source riding name was matched, so the per-riding
                // warning scan is skipped.
                if (dicClonedRidings.Count != lstRidings.Count) {
                    for (i = 0; i < lstRidings.Count; i++) {
                        if (!dicClonedRidings.ContainsKey(lstRidings[i].Name)) {
                            ErrorLog.Log(ErrorLogType.WARNING, string.Format("Riding '{0}' not inserted into any Region.", lstRidings[i].Name));
                        }
                    }
                }
                
                // Example: 120 source ridings, 115 names matched, 30 regions gives "Inserted 115
                // of 120 Ridings into 30 Regions".
                string msg = string.Format("Inserted {0} of {1} Ridings into {2} Regions", dicClonedRidings.Count, lstRidings.Count, lstRegions.Count);
                ErrorLog.Log(msg);
                statusMsg(msg);
            }
            catch (Exception ex) {
                ErrorLog.Log(ErrorLogType.ERROR, "Insertion failed. Reason: Database update threw an exception - " + ex.Message);
            }

            // Runs on every path after a successful connect, including when the matching loop
            // threw.
            DBDisconnect();

            return bSucceeded;
        }

        //:------------------------
        //:Database support methods
        //:------------------------

        //:***************************************************************************
        //:** DBInit - Create MySQL database connection with configured user settings
        //:***************************************************************************
        private void DBInit() {
            // Built from the saved preferences; Connect Timeout is in seconds, so Open waits up to
            // 60 s before failing.
            string strConn = string.Format("data source={0};user id={1};password={2};database={3};port={4};Connect Timeout=60;",
                                            Globals.MySQLServer, Globals.MySQLUserid, Globals.MySQLPassword, Globals.DatabaseName, Globals.MySQLPort);
            m_dbConn = new MySqlConnection(strConn);
            return;
        }

        //:****************************
        //:** DBConnect - Open database
        //:****************************
        private bool DBConnect() {
            // Failures are logged and reported as false rather than thrown; callers decide whether
            // to continue.
            try {
                m_dbConn.Open();
            }
            catch (Exception e) {
                ErrorLog.Log(ErrorLogType.ERROR, "Error connecting to the server: " + e.Message);
                return false;
            }

            return true;
        }

        //:*********************************
        //:** DBDisconnect - Close database
        //:*********************************
        public bool DBDisconnect() {
            // Errors on close are logged and returned as false; no caller shown here acts on the
            // result.
            try {
                m_dbConn.Close();
            }
            catch (Exception e) {
                ErrorLog.Log(ErrorLogType.ERROR, "Error disconnecting to the server: " + e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds an SQL IN list from riding IDs, e.g. IDs 12 and 15 give "(12,15)". A null or
        /// empty list gives an empty string, which callers append directly after "IN ".
        /// </summary>
        private string makeRidingCmdSet(List<Riding> lstRidings) {
            string strSet = string.Empty;

            if (lstRidings != null && lstRidings.Count > 0) {
                strSet = "(" + lstRidings[0].ID.ToString();
                for (int i = 1; i < lstRidings.Count; i++) {
                    strSet += "," + lstRidings[i].ID.ToString();
                }
                strSet += ")";
            }
            return strSet;
        }

        /// <summary>
        /// Same output as the overload above, taking the IDs directly; GetRidingsFromIDList uses
        /// this one.
        /// </summary>
        private string makeRidingCmdSet(List<int> lstRidingIDs) {
            string strSet = string.Empty;

            if (lstRidingIDs != null && lstRidingIDs.Count > 0) {
                strSet = "(" + lstRidingIDs[0].ToString();
                for (int i = 1; i < lstRidingIDs.Count; i++) {
                    strSet += "," + lstRidingIDs[i].ToString();
                }
                strSet += ")";
            }
            return strSet;
        }

        //:**************************************************************************
        //:** GetRidingsFromIDList - get ridings list based on region's IDList value
        //:**-------------------------------------------------------------------------
        //:**            INPUT : lstRdgIDs - List<int> - list of RidingIDs
        //:**                  : strDate - string - only get ridings from this date
        //:**                  : lstRdgIDs is a list of ridingIDs
        //:**                  : if strDate is empty, read all ridings regardless of its date
        //:**************************************************************************
        public List<Riding> GetRidingsFromIDList(List<int> lstRdgIDs, string strDate) {
            List<Riding> lstRidings = new List<Riding>();
            // An empty ID list returns an empty result without touching the database, which also
            // avoids an empty IN list.
            if (lstRdgIDs == null || lstRdgIDs.Count < 1) {
                return lstRidings;
            }

            bool bTempOpen = false;

            // Opens only when closed. bTempOpen stays false when the caller already had the
            // connection open, so the caller's connection is not closed underneath it.
            if (m_dbConn.State != ConnectionState.Open && DBConnect()) {
                bTempOpen = true;
            }

            MySqlDataReader rdr = null;
            try {
                string strIDList = makeRidingCmdSet(lstRdgIDs);

                string strCommand = "SELECT ID, r.rdg_ridingname_1, r.rdg_datafeedID, x.name_broadcast_1, x.name_line1_1, x.name_line2_1 "
                                  + "FROM elc_riding r "
                                  + "LEFT JOIN elc_riding_extras x ON (r.ID = x.ridingID) "
                                  + "WHERE (r.ID IN " + strIDList + ")";
                m_dbCommand.Parameters.Clear();
                // An empty date means no date filter. A null date throws here, inside the try, so
                // it is logged and an empty list is returned.
                if (strDate.Length > 0) {
                    strCommand += " AND (r.rdg_date = @rdgDate)";
                    m_dbCommand.Parameters.AddWithValue("@rdgDate", strDate);
                }
                strCommand += " ORDER BY rdg_datafeedID ASC";

                m_dbCommand.CommandText = strCommand;

                rdr = m_dbCommand.ExecuteReader();
                if (rdr.HasRows) {
                    while (rdr.Read()) {
                        Riding rdg = new Riding();
                        rdg.ID = rdr.GetInt32("ID");
                        rdg.Name = rdr.GetString("rdg_ridingname_1");
                        // Ordinal 2 is rdg_datafeedID in the SELECT above; when it is NULL, the
                        // riding number falls back to the row ID.
                        rdg.RidingNum = rdr.IsDBNull(2) ? rdg.ID : rdr.GetInt32("rdg_datafeedID");

                        lstRidings.Add(rdg);
                    }
                }
                rdr.Close();
            }
            catch (Exception ex) {
                ErrorLog.Log(ErrorLogType.ERROR, "DbSupport::GetRidingsFromIDList(List<RidingID>, Date) failed. Reason: " + ex.Message);
                // A row that fails to read leaves the reader open, and every later command on the
                // shared connection would fail.
                if (rdr != null) {
                    rdr.Close();
                }
            }

            if (bTempOpen) {
                DBDisconnect();
            }

            return lstRidings;
        }

        //:**********************************************
        //:** GetRidings - get ridings list based on date
        //:**-------------------------------------------------------------------------
        //:**            INPUT : strDate - string - only get ridings from this date
        //:**********************************************
        public List<Riding> GetRidings(string strDate) {
            List<Riding> lstRidings = new List<Riding>();

            bool bTempOpen = false;

            // Same open-if-closed rule as GetRidingsFromIDList; inside cloneRegions the connection
            // is already open, so it stays open afterwards.
            if (m_dbConn.State != ConnectionState.Open && DBConnect()) {
                bTempOpen = true;
            }

            MySqlDataReader rdr = null;
            try {
                string strCommand = "SELECT ID, r.rdg_ridingname_1, r.rdg_datafeedID "
                                  + "FROM elc_riding r WHERE (rdg_date = @rdgDate)";
                strCommand += " ORDER BY rdg_datafeedID ASC";
                m_dbCommand.CommandText = strCommand;
                m_dbCommand.Parameters.Clear();
                m_dbCommand.Parameters.AddWithValue("@rdgDate", strDate);

                rdr = m_dbCommand.ExecuteReader();
                if (rdr.HasRows) {
                    while (rdr.Read()) {
                        Riding rdg = new Riding();
                        rdg.ID = rdr.GetInt32("ID");
                        rdg.Name = rdr.GetString("rdg_ridingname_1");
                        // Ordinal 2 is rdg_datafeedID here too, with the same fallback to ID when
                        // NULL.
                        rdg.RidingNum = rdr.IsDBNull(2) ? rdg.ID : rdr.GetInt32("rdg_datafeedID");
                        lstRidings.Add(rdg);
                    }
                }
                rdr.Close();
            }
            catch (Exception ex) {
                ErrorLog.Log(ErrorLogType.ERROR, "DbSupport::GetRidings(Date) failed. Reason: " + ex.Message);
                if (rdr != null) {
                    rdr.Close();
                }
            }

            if (bTempOpen) {
                DBDisconnect();
            }


            return lstRidings;
        }

        //:**********************************************
        //:** GetRegions - Get Regions list based on date
        //:** We only want those regions that have a
        //:** corresponding election riding on the specified date
        //:**-------------------------------------------------------------------------
        //:**            INPUT : strDate - string - only get ridings from this date
        //:********************************************
        public List<Region> GetRegions(string strDate) {
            List<Region> lstRegions = new List<Region>();

            bool bTempOpen = false;

            if (m_dbConn.State != ConnectionState.Open && DBConnect()) {
                bTempOpen = true;
            }

            try {
                List<Region> lstWork = new List<Region>();
                string strCommand = "SELECT w.ID, w.name FROM elc_riding_watchlist w, elc_riding_watchlist_group g "
                                  + "WHERE (g.isSystem = 1) AND (g.codeName = 'regions') AND (g.ID = w.groupID) "
                                  + "ORDER BY w.name ASC";
                m_dbCommand.CommandText = strCommand;
                // Regions are the watchlists whose group is the system group with codeName
                // 'regions', read in name order.
                MySqlDataReader rdr = m_dbCommand.ExecuteReader();
                if (rdr.HasRows) {
                    while (rdr.Read()) {
                        lstWork.Add(new Region(rdr.GetString("name"), rdr.GetInt32("ID")));
                    }
                }
                // The reader is closed before the per-region queries, because the same command and
                // connection are reused for each of them.
                rdr.Close();

                if (lstWork.Count > 0) {

                    for (int i = 0; i < lstWork.Count; i++) {
                        lstWork[i].LstRidings = new List<Riding>();
                        List<int> lstRdgIDs = new List<int>();
                        strCommand = "SELECT ridingID FROM elc_riding_watchitem WHERE (listID = "
                                   + lstWork[i].ID.ToString() + ") AND (ridingID in (SELECT ID FROM elc_riding WHERE rdg_date = @rdgDate)) ORDER BY ridingID ASC";
                        m_dbCommand.CommandText = strCommand;
                        m_dbCommand.Parameters.Clear();
                        m_dbCommand.Parameters.AddWithValue("@rdgDate", strDate);

                        rdr = m_dbCommand.ExecuteReader();
                        if (rdr.HasRows) {
                            while (rdr.Read()) {
                                lstRdgIDs.Add(rdr.GetInt32("ridingID"));
                            }
                        }
                        rdr.Close();

                        if (lstRdgIDs.Count > 0) {
                            // The helper reuses m_dbCommand and finds the connection open, so it
                            // neither opens nor closes it. The same date is applied again to the
                            // riding lookup.
                            lstWork[i].LstRidings = GetRidingsFromIDList(lstRdgIDs, strDate);
                        }
                    }


                    //:Clean up list; remove those regions with no member ridings
                    for (int i = 0; i < lstWork.Count;) {
                        if (lstWork[i].LstRidings == null || lstWork[i].LstRidings.Count < 1) {
                            ErrorLog.Log(ErrorLogType.WARNING, "DbSupport::GetRegions(Date): Region '" + lstWork[i].Name + "' has no member ridings");
                            lstWork.RemoveAt(i);
                        }
                        else {
                            i++;
                        }
                    }

                    if (lstWork.Count > 0) {
                        lstRegions.AddRange(lstWork);
                    }
                }
            }
            catch (Exception ex) {
                ErrorLog.Log(ErrorLogType.ERROR, "DbSupport::GetRegions(Date) failed. Reason: " + ex.Message);
            }

            if (bTempOpen) {
                DBDisconnect();
            }

            return lstRegions;
        }

        //:**********************
        //:Main Menu Event Methods
        //:**********************
        private void MenuItemFilePrefs_Click(object sender, EventArgs e) {
            // On OK the settings may have changed, so the dialog result drives a full rebuild of
            // the connection.
            FormPrefs form = new FormPrefs();
            if (form.ShowDialog() == DialogResult.OK) {
                TbxDates.Text = Globals.CloneDate + " -> " + Globals.ElectionDate;

                // Closes the current connection before DBInit replaces it; afterwards the old
                // object would no longer be reachable through m_dbConn.
                if (m_dbConn.State != ConnectionState.Closed) {
                    DBDisconnect();
                }
                TbxDatabase.Text = Globals.MySQLServer + "->" + Globals.DatabaseName;
                DBInit();
                // Re-points the shared command at the new connection. Without this, queries would
                // still run on the previous settings' connection.
                m_dbCommand.Connection = m_dbConn;

                // A test open to report bad settings at once. The connection is closed again
                // because cloneRegions opens it itself.
                if (!DBConnect()) {
                    MessageBox.Show("Could not connect to the Elections database.", this.Text,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else {
                    DBDisconnect();
                }
            }
        }

        private void MenuItemFileExit_Click(object sender, EventArgs e) {
            Close();
        }

        private void MenuItemHelpContact_Click(object sender, EventArgs e) {
            Utilities.StartProcessContactUs();
        }

        private void MenuItemHelpSupport_Click(object sender, EventArgs e) {
            Utilities.StartProcessSupport();
        }

        private void MenuItemHelpAbout_Click(object sender, EventArgs e) {
            FormAbout form = new FormAbout();

            form.ShowDialog();
        }

        private void MenuItemHelpShowLogs_Click(object sender, EventArgs e) {
            ErrorLog.ShowCurrentLog();
        }

        private void MenuItemHelpClearLogs_Click(object sender, EventArgs e) {
            // Clearing asks for confirmation first; choosing No leaves the log untouched.
            DialogResult result = MessageBox.Show("Clear Current Logs?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes) {
                ErrorLog.ClearCurrentLog();
            }
        }
    }
}
