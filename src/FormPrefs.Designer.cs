namespace RegionCloner {
    partial class FormPrefs {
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
            this.label1 = new System.Windows.Forms.Label();
            this.TbxServer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NumPort = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.TbxUserid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TbxPassword = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TbxDatabase = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TbxCloneDate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TbxElectionDate = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumPort)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Server:";
            // 
            // TbxServer
            // 
            this.TbxServer.Location = new System.Drawing.Point(100, 12);
            this.TbxServer.Name = "TbxServer";
            this.TbxServer.Size = new System.Drawing.Size(232, 20);
            this.TbxServer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Port:";
            // 
            // NumPort
            // 
            this.NumPort.Location = new System.Drawing.Point(100, 38);
            this.NumPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NumPort.Name = "NumPort";
            this.NumPort.Size = new System.Drawing.Size(80, 20);
            this.NumPort.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "User ID:";
            // 
            // TbxUserid
            // 
            this.TbxUserid.Location = new System.Drawing.Point(100, 64);
            this.TbxUserid.Name = "TbxUserid";
            this.TbxUserid.Size = new System.Drawing.Size(232, 20);
            this.TbxUserid.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Password:";
            // 
            // TbxPassword
            // 
            this.TbxPassword.Location = new System.Drawing.Point(100, 90);
            this.TbxPassword.Name = "TbxPassword";
            this.TbxPassword.PasswordChar = '*';
            this.TbxPassword.Size = new System.Drawing.Size(232, 20);
            this.TbxPassword.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Database:";
            // 
            // TbxDatabase
            // 
            this.TbxDatabase.Location = new System.Drawing.Point(100, 116);
            this.TbxDatabase.Name = "TbxDatabase";
            this.TbxDatabase.Size = new System.Drawing.Size(232, 20);
            this.TbxDatabase.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Clone Date:";
            // 
            // TbxCloneDate
            // 
            this.TbxCloneDate.Location = new System.Drawing.Point(100, 142);
            this.TbxCloneDate.Name = "TbxCloneDate";
            this.TbxCloneDate.Size = new System.Drawing.Size(232, 20);
            this.TbxCloneDate.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "Election Date:";
            // 
            // TbxElectionDate
            // 
            this.TbxElectionDate.Location = new System.Drawing.Point(100, 168);
            this.TbxElectionDate.Name = "TbxElectionDate";
            this.TbxElectionDate.Size = new System.Drawing.Size(232, 20);
            this.TbxElectionDate.TabIndex = 13;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(176, 196);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 14;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(257, 196);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 15;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // FormPrefs
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(344, 231);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.TbxElectionDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TbxCloneDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TbxDatabase);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TbxPassword);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TbxUserid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NumPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TbxServer);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrefs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.Load += new System.EventHandler(this.FormPrefs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NumPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbxServer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown NumPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TbxUserid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TbxPassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TbxDatabase;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TbxCloneDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TbxElectionDate;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
