/*
 * Edits the connection and date settings held in Globals. Loading copies the current values into
 * the controls. OK stores them back, saves the settings file and closes with DialogResult.OK;
 * Cancel closes without touching Globals.
 */
using System;
using System.Windows.Forms;

namespace RegionCloner {
    public partial class FormPrefs : Form {
        public FormPrefs() {
            InitializeComponent();
        }

        private void FormPrefs_Load(object sender, EventArgs e) {
            TbxServer.Text = Globals.MySQLServer;
            // NumericUpDown rejects values outside its range of 0 to 65535, so a saved port beyond
            // that range makes loading throw.
            NumPort.Value = Globals.MySQLPort;
            TbxUserid.Text = Globals.MySQLUserid;
            TbxPassword.Text = Globals.MySQLPassword;
            TbxDatabase.Text = Globals.DatabaseName;
            TbxCloneDate.Text = Globals.CloneDate;
            TbxElectionDate.Text = Globals.ElectionDate;
        }

        //:Keep the entered values and save them
        private void BtnOK_Click(object sender, EventArgs e) {
            Globals.MySQLServer = TbxServer.Text.Trim();
            Globals.MySQLPort = (int)NumPort.Value;
            Globals.MySQLUserid = TbxUserid.Text.Trim();
            // The password is the only value not trimmed, so leading and trailing spaces are kept.
            Globals.MySQLPassword = TbxPassword.Text;
            Globals.DatabaseName = TbxDatabase.Text.Trim();
            Globals.CloneDate = TbxCloneDate.Text.Trim();
            Globals.ElectionDate = TbxElectionDate.Text.Trim();
            Globals.WritePreferences();

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
