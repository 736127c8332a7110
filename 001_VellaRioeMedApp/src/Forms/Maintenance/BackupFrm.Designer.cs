namespace VellaRio.eMedApp.Forms.Maintenance
{
	partial class BackupFrm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
			this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.m_backupBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.m_createrestorebt = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.m_backuplist = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.m_refreshBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.m_serversDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.m_downloadBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.m_backdownloadBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.m_localLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.m_filesDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.m_backfilelbl = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.m_refreshFileBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.m_backuplist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_serversDD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_filesDD)).BeginInit();
			this.SuspendLayout();
			// 
			// kryptonHeader1
			// 
			this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeader1.Name = "kryptonHeader1";
			this.kryptonHeader1.Size = new System.Drawing.Size(1063, 31);
			this.kryptonHeader1.TabIndex = 0;
			this.kryptonHeader1.Values.Description = "";
			this.kryptonHeader1.Values.Heading = "Create Backup of SyreTo";
			this.kryptonHeader1.Values.Image = null;
			// 
			// kryptonTextBox1
			// 
			this.kryptonTextBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonTextBox1.Location = new System.Drawing.Point(0, 297);
			this.kryptonTextBox1.Multiline = true;
			this.kryptonTextBox1.Name = "kryptonTextBox1";
			this.kryptonTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.kryptonTextBox1.Size = new System.Drawing.Size(1063, 376);
			this.kryptonTextBox1.TabIndex = 1;
			// 
			// m_backupBT
			// 
			this.m_backupBT.Location = new System.Drawing.Point(27, 37);
			this.m_backupBT.Name = "m_backupBT";
			this.m_backupBT.Size = new System.Drawing.Size(139, 32);
			this.m_backupBT.TabIndex = 2;
			this.m_backupBT.Values.Text = "Start (Only) Backup";
			this.m_backupBT.Click += new System.EventHandler(this.HandleCreateBackup);
			// 
			// m_createrestorebt
			// 
			this.m_createrestorebt.Location = new System.Drawing.Point(353, 64);
			this.m_createrestorebt.Name = "m_createrestorebt";
			this.m_createrestorebt.Size = new System.Drawing.Size(207, 36);
			this.m_createrestorebt.StateCommon.Back.Color1 = System.Drawing.Color.Red;
			this.m_createrestorebt.TabIndex = 3;
			this.m_createrestorebt.Values.Text = "Do Restore";
			this.m_createrestorebt.Click += new System.EventHandler(this.HandleDoRestoreClick);
			// 
			// m_backuplist
			// 
			this.m_backuplist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_backuplist.DropDownWidth = 342;
			this.m_backuplist.Location = new System.Drawing.Point(218, 37);
			this.m_backuplist.Name = "m_backuplist";
			this.m_backuplist.Size = new System.Drawing.Size(342, 21);
			this.m_backuplist.TabIndex = 4;
			// 
			// m_refreshBT
			// 
			this.m_refreshBT.Location = new System.Drawing.Point(566, 37);
			this.m_refreshBT.Name = "m_refreshBT";
			this.m_refreshBT.Size = new System.Drawing.Size(52, 32);
			this.m_refreshBT.TabIndex = 5;
			this.m_refreshBT.Values.Text = "Refresh";
			this.m_refreshBT.Click += new System.EventHandler(this.HandleRefreshBackupList);
			// 
			// m_serversDD
			// 
			this.m_serversDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_serversDD.DropDownWidth = 342;
			this.m_serversDD.Location = new System.Drawing.Point(30, 109);
			this.m_serversDD.Name = "m_serversDD";
			this.m_serversDD.Size = new System.Drawing.Size(342, 21);
			this.m_serversDD.TabIndex = 6;
			// 
			// m_downloadBT
			// 
			this.m_downloadBT.Location = new System.Drawing.Point(294, 226);
			this.m_downloadBT.Name = "m_downloadBT";
			this.m_downloadBT.Size = new System.Drawing.Size(171, 30);
			this.m_downloadBT.TabIndex = 7;
			this.m_downloadBT.Values.Text = "Download Selected Backup";
			this.m_downloadBT.Click += new System.EventHandler(this.HandleDownloadBackup);
			// 
			// m_backdownloadBT
			// 
			this.m_backdownloadBT.Location = new System.Drawing.Point(30, 136);
			this.m_backdownloadBT.Name = "m_backdownloadBT";
			this.m_backdownloadBT.Size = new System.Drawing.Size(139, 32);
			this.m_backdownloadBT.TabIndex = 10;
			this.m_backdownloadBT.Values.Text = "Backup and Download";
			this.m_backdownloadBT.Click += new System.EventHandler(this.HandleBackupAndDownload);
			// 
			// m_localLBL
			// 
			this.m_localLBL.Location = new System.Drawing.Point(30, 88);
			this.m_localLBL.Name = "m_localLBL";
			this.m_localLBL.Size = new System.Drawing.Size(79, 20);
			this.m_localLBL.TabIndex = 11;
			this.m_localLBL.Values.Text = "Local Server:";
			// 
			// m_filesDD
			// 
			this.m_filesDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_filesDD.DropDownWidth = 342;
			this.m_filesDD.Location = new System.Drawing.Point(30, 199);
			this.m_filesDD.Name = "m_filesDD";
			this.m_filesDD.Size = new System.Drawing.Size(435, 21);
			this.m_filesDD.TabIndex = 12;
			// 
			// m_backfilelbl
			// 
			this.m_backfilelbl.Location = new System.Drawing.Point(30, 173);
			this.m_backfilelbl.Name = "m_backfilelbl";
			this.m_backfilelbl.Size = new System.Drawing.Size(80, 20);
			this.m_backfilelbl.TabIndex = 13;
			this.m_backfilelbl.Values.Text = "Backup Files:";
			// 
			// m_refreshFileBT
			// 
			this.m_refreshFileBT.Location = new System.Drawing.Point(485, 199);
			this.m_refreshFileBT.Name = "m_refreshFileBT";
			this.m_refreshFileBT.Size = new System.Drawing.Size(133, 32);
			this.m_refreshFileBT.TabIndex = 14;
			this.m_refreshFileBT.Values.Text = "Reload Backup Files";
			this.m_refreshFileBT.Click += new System.EventHandler(this.HandleReloadClick);
			// 
			// BackupFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1063, 673);
			this.Controls.Add(this.m_refreshFileBT);
			this.Controls.Add(this.m_backfilelbl);
			this.Controls.Add(this.m_filesDD);
			this.Controls.Add(this.m_localLBL);
			this.Controls.Add(this.m_backdownloadBT);
			this.Controls.Add(this.m_downloadBT);
			this.Controls.Add(this.m_serversDD);
			this.Controls.Add(this.m_refreshBT);
			this.Controls.Add(this.m_backuplist);
			this.Controls.Add(this.m_createrestorebt);
			this.Controls.Add(this.m_backupBT);
			this.Controls.Add(this.kryptonTextBox1);
			this.Controls.Add(this.kryptonHeader1);
			this.Name = "BackupFrm";
			this.Text = "BackupFrm";
			this.Load += new System.EventHandler(this.HandleOnFormLoad);
			((System.ComponentModel.ISupportInitialize)(this.m_backuplist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_serversDD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_filesDD)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton m_backupBT;
		private ComponentFactory.Krypton.Toolkit.KryptonButton m_createrestorebt;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_backuplist;
		private ComponentFactory.Krypton.Toolkit.KryptonButton m_refreshBT;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_serversDD;
		private ComponentFactory.Krypton.Toolkit.KryptonButton m_downloadBT;
		private ComponentFactory.Krypton.Toolkit.KryptonButton m_backdownloadBT;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel m_localLBL;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_filesDD;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel m_backfilelbl;
		private ComponentFactory.Krypton.Toolkit.KryptonButton m_refreshFileBT;
	}
}
