namespace RegionCloner {
    partial class FormMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.smartStatusBar1 = new Xceed.SmartUI.Controls.StatusBar.SmartStatusBar(this.components);
            this.dateTimePanel1 = new Xceed.SmartUI.Controls.StatusBar.DateTimePanel();
            this.springPanelStatus = new Xceed.SmartUI.Controls.StatusBar.SpringPanel();
            this.BtnImport = new System.Windows.Forms.Button();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemFilePrefs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelpContact = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelpSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemHelpShowLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelpClearLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TbxDatabase = new System.Windows.Forms.TextBox();
            this.TbxDates = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.smartStatusBar1)).BeginInit();
            this.MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartStatusBar1
            // 
            this.smartStatusBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.dateTimePanel1,
            this.springPanelStatus});
            this.smartStatusBar1.Location = new System.Drawing.Point(0, 159);
            this.smartStatusBar1.Name = "smartStatusBar1";
            this.smartStatusBar1.Size = new System.Drawing.Size(484, 23);
            this.smartStatusBar1.TabIndex = 0;
            this.smartStatusBar1.Text = "smartStatusBar1";
            // 
            // dateTimePanel1
            // 
            this.dateTimePanel1.Format = "g";
            // 
            // BtnImport
            // 
            this.BtnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnImport.Location = new System.Drawing.Point(142, 36);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(200, 48);
            this.BtnImport.TabIndex = 1;
            this.BtnImport.Text = "Clone Ridings";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile,
            this.MenuHelp});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(484, 24);
            this.MainMenu.TabIndex = 2;
            // 
            // MenuFile
            // 
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemFilePrefs,
            this.toolStripSeparator1,
            this.MenuItemFileExit});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Size = new System.Drawing.Size(37, 20);
            this.MenuFile.Text = "File";
            // 
            // MenuItemFilePrefs
            // 
            this.MenuItemFilePrefs.ForeColor = System.Drawing.Color.Black;
            this.MenuItemFilePrefs.Name = "MenuItemFilePrefs";
            this.MenuItemFilePrefs.Size = new System.Drawing.Size(135, 22);
            this.MenuItemFilePrefs.Text = "Preferences";
            this.MenuItemFilePrefs.Click += new System.EventHandler(this.MenuItemFilePrefs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(132, 6);
            // 
            // MenuItemFileExit
            // 
            this.MenuItemFileExit.ForeColor = System.Drawing.Color.Black;
            this.MenuItemFileExit.Name = "MenuItemFileExit";
            this.MenuItemFileExit.Size = new System.Drawing.Size(135, 22);
            this.MenuItemFileExit.Text = "Exit";
            this.MenuItemFileExit.Click += new System.EventHandler(this.MenuItemFileExit_Click);
            // 
            // MenuHelp
            // 
            this.MenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemHelpContact,
            this.MenuItemHelpSupport,
            this.toolStripSeparator2,
            this.MenuItemHelpAbout,
            this.toolStripSeparator3,
            this.MenuItemHelpShowLogs,
            this.MenuItemHelpClearLogs});
            this.MenuHelp.Name = "MenuHelp";
            this.MenuHelp.Size = new System.Drawing.Size(44, 20);
            this.MenuHelp.Text = "Help";
            // 
            // MenuItemHelpContact
            // 
            this.MenuItemHelpContact.ForeColor = System.Drawing.Color.Black;
            this.MenuItemHelpContact.Name = "MenuItemHelpContact";
            this.MenuItemHelpContact.Size = new System.Drawing.Size(236, 22);
            this.MenuItemHelpContact.Text = "Contact Elrofen Lake...";
            this.MenuItemHelpContact.Click += new System.EventHandler(this.MenuItemHelpContact_Click);
            // 
            // MenuItemHelpSupport
            // 
            this.MenuItemHelpSupport.ForeColor = System.Drawing.Color.Black;
            this.MenuItemHelpSupport.Name = "MenuItemHelpSupport";
            this.MenuItemHelpSupport.Size = new System.Drawing.Size(236, 22);
            this.MenuItemHelpSupport.Text = "Report a bug...";
            this.MenuItemHelpSupport.Click += new System.EventHandler(this.MenuItemHelpSupport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(233, 6);
            // 
            // MenuItemHelpAbout
            // 
            this.MenuItemHelpAbout.ForeColor = System.Drawing.Color.Black;
            this.MenuItemHelpAbout.Name = "MenuItemHelpAbout";
            this.MenuItemHelpAbout.Size = new System.Drawing.Size(236, 22);
            this.MenuItemHelpAbout.Text = "About Election RegionCloner...";
            this.MenuItemHelpAbout.Click += new System.EventHandler(this.MenuItemHelpAbout_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(233, 6);
            // 
            // MenuItemHelpShowLogs
            // 
            this.MenuItemHelpShowLogs.ForeColor = System.Drawing.Color.Black;
            this.MenuItemHelpShowLogs.Name = "MenuItemHelpShowLogs";
            this.MenuItemHelpShowLogs.Size = new System.Drawing.Size(236, 22);
            this.MenuItemHelpShowLogs.Text = "Show Current Logs...";
            this.MenuItemHelpShowLogs.Click += new System.EventHandler(this.MenuItemHelpShowLogs_Click);
            // 
            // MenuItemHelpClearLogs
            // 
            this.MenuItemHelpClearLogs.ForeColor = System.Drawing.Color.Black;
            this.MenuItemHelpClearLogs.Name = "MenuItemHelpClearLogs";
            this.MenuItemHelpClearLogs.Size = new System.Drawing.Size(236, 22);
            this.MenuItemHelpClearLogs.Text = "Clear Current Logs";
            this.MenuItemHelpClearLogs.Click += new System.EventHandler(this.MenuItemHelpClearLogs_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 16);
            this.label2.TabIndex = 58;
            this.label2.Text = "Database:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(18, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 16);
            this.label1.TabIndex = 59;
            this.label1.Text = "Dates:";
            // 
            // TbxDatabase
            // 
            this.TbxDatabase.BackColor = System.Drawing.Color.LemonChiffon;
            this.TbxDatabase.ForeColor = System.Drawing.Color.Black;
            this.TbxDatabase.Location = new System.Drawing.Point(85, 103);
            this.TbxDatabase.Name = "TbxDatabase";
            this.TbxDatabase.ReadOnly = true;
            this.TbxDatabase.Size = new System.Drawing.Size(394, 20);
            this.TbxDatabase.TabIndex = 60;
            // 
            // TbxDates
            // 
            this.TbxDates.BackColor = System.Drawing.Color.LemonChiffon;
            this.TbxDates.ForeColor = System.Drawing.Color.Black;
            this.TbxDates.Location = new System.Drawing.Point(85, 131);
            this.TbxDates.Name = "TbxDates";
            this.TbxDates.ReadOnly = true;
            this.TbxDates.Size = new System.Drawing.Size(394, 20);
            this.TbxDates.TabIndex = 61;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 182);
            this.Controls.Add(this.TbxDates);
            this.Controls.Add(this.TbxDatabase);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BtnImport);
            this.Controls.Add(this.smartStatusBar1);
            this.Controls.Add(this.MainMenu);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "Election Region Ridings Cloner";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.smartStatusBar1)).EndInit();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Xceed.SmartUI.Controls.StatusBar.SmartStatusBar smartStatusBar1;
        private Xceed.SmartUI.Controls.StatusBar.DateTimePanel dateTimePanel1;
        private Xceed.SmartUI.Controls.StatusBar.SpringPanel springPanelStatus;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFilePrefs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFileExit;
        private System.Windows.Forms.ToolStripMenuItem MenuHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpContact;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpSupport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpShowLogs;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpClearLogs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbxDatabase;
        private System.Windows.Forms.TextBox TbxDates;
    }
}
