namespace VellaRio.eMedApp.Forms.UserManagement
{
    partial class UserManagement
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.m_userTab = new System.Windows.Forms.TabPage();
            this.createUserCtr1 = new VellaRio.eMedApp.Forms.UserManagement.CreateUserCtr();
            this.m_facilityTab = new System.Windows.Forms.TabPage();
            this.m_facilityPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.facilityManagementCtr1 = new VellaRio.eMedApp.Forms.UserManagement.FacilityManagementCtr();
            this.m_facilityLeftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.facilityListCnt1 = new VellaRio.eMedApp.Forms.Reports.FacilityListCnt();
            this.m_facilityBtnPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_newFacilityBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_refreshFacilityBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_physicianTab = new System.Windows.Forms.TabPage();
            this.advPhyCtl1 = new VellaRio.eMedApp.Forms.UserManagement.AdvPhyCtl();
            this.m_phyLeftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_phyGrid = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_refreshPhyBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabControl1.SuspendLayout();
            this.m_userTab.SuspendLayout();
            this.m_facilityTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_facilityPanel)).BeginInit();
            this.m_facilityPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_facilityLeftPanel)).BeginInit();
            this.m_facilityLeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_facilityBtnPanel)).BeginInit();
            this.m_facilityBtnPanel.SuspendLayout();
            this.m_physicianTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_phyLeftPanel)).BeginInit();
            this.m_phyLeftPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.m_userTab);
            this.tabControl1.Controls.Add(this.m_facilityTab);
            this.tabControl1.Controls.Add(this.m_physicianTab);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 570);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.HandleTabChanged);
            // 
            // m_userTab
            // 
            this.m_userTab.Controls.Add(this.createUserCtr1);
            this.m_userTab.Location = new System.Drawing.Point(4, 22);
            this.m_userTab.Name = "m_userTab";
            this.m_userTab.Size = new System.Drawing.Size(992, 544);
            this.m_userTab.TabIndex = 0;
            this.m_userTab.Text = "Users";
            // 
            // createUserCtr1
            // 
            this.createUserCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.createUserCtr1.Location = new System.Drawing.Point(0, 0);
            this.createUserCtr1.Name = "createUserCtr1";
            this.createUserCtr1.Size = new System.Drawing.Size(992, 544);
            this.createUserCtr1.TabIndex = 0;
            // 
            // m_facilityTab
            // 
            this.m_facilityTab.Controls.Add(this.m_facilityPanel);
            this.m_facilityTab.Location = new System.Drawing.Point(4, 22);
            this.m_facilityTab.Name = "m_facilityTab";
            this.m_facilityTab.Size = new System.Drawing.Size(992, 544);
            this.m_facilityTab.TabIndex = 1;
            this.m_facilityTab.Text = "Facilities";
            // 
            // m_facilityPanel
            // 
            this.m_facilityPanel.Controls.Add(this.facilityManagementCtr1);
            this.m_facilityPanel.Controls.Add(this.m_facilityLeftPanel);
            this.m_facilityPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_facilityPanel.Location = new System.Drawing.Point(0, 0);
            this.m_facilityPanel.Name = "m_facilityPanel";
            this.m_facilityPanel.Size = new System.Drawing.Size(992, 544);
            this.m_facilityPanel.TabIndex = 0;
            // 
            // facilityManagementCtr1
            // 
            this.facilityManagementCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.facilityManagementCtr1.Location = new System.Drawing.Point(240, 0);
            this.facilityManagementCtr1.Name = "facilityManagementCtr1";
            this.facilityManagementCtr1.Size = new System.Drawing.Size(752, 544);
            this.facilityManagementCtr1.TabIndex = 1;
            // 
            // m_facilityLeftPanel
            // 
            this.m_facilityLeftPanel.Controls.Add(this.facilityListCnt1);
            this.m_facilityLeftPanel.Controls.Add(this.m_facilityBtnPanel);
            this.m_facilityLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_facilityLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.m_facilityLeftPanel.Name = "m_facilityLeftPanel";
            this.m_facilityLeftPanel.Size = new System.Drawing.Size(240, 544);
            this.m_facilityLeftPanel.TabIndex = 0;
            // 
            // facilityListCnt1
            // 
            this.facilityListCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.facilityListCnt1.Location = new System.Drawing.Point(0, 0);
            this.facilityListCnt1.Name = "facilityListCnt1";
            this.facilityListCnt1.Size = new System.Drawing.Size(240, 494);
            this.facilityListCnt1.TabIndex = 0;
            // 
            // m_facilityBtnPanel
            // 
            this.m_facilityBtnPanel.Controls.Add(this.m_newFacilityBT);
            this.m_facilityBtnPanel.Controls.Add(this.m_refreshFacilityBT);
            this.m_facilityBtnPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_facilityBtnPanel.Location = new System.Drawing.Point(0, 494);
            this.m_facilityBtnPanel.Name = "m_facilityBtnPanel";
            this.m_facilityBtnPanel.Size = new System.Drawing.Size(240, 50);
            this.m_facilityBtnPanel.TabIndex = 1;
            // 
            // m_newFacilityBT
            // 
            this.m_newFacilityBT.Location = new System.Drawing.Point(5, 8);
            this.m_newFacilityBT.Name = "m_newFacilityBT";
            this.m_newFacilityBT.Size = new System.Drawing.Size(110, 34);
            this.m_newFacilityBT.TabIndex = 0;
            this.m_newFacilityBT.Values.Text = "NEW";
            this.m_newFacilityBT.Click += new System.EventHandler(this.HandleNewFacilityClick);
            // 
            // m_refreshFacilityBT
            // 
            this.m_refreshFacilityBT.Location = new System.Drawing.Point(124, 8);
            this.m_refreshFacilityBT.Name = "m_refreshFacilityBT";
            this.m_refreshFacilityBT.Size = new System.Drawing.Size(110, 34);
            this.m_refreshFacilityBT.TabIndex = 1;
            this.m_refreshFacilityBT.Values.Text = "REFRESH";
            this.m_refreshFacilityBT.Click += new System.EventHandler(this.HandleRefreshFacilityClick);
            // 
            // m_physicianTab
            // 
            this.m_physicianTab.Controls.Add(this.advPhyCtl1);
            this.m_physicianTab.Controls.Add(this.m_phyLeftPanel);
            this.m_physicianTab.Location = new System.Drawing.Point(4, 22);
            this.m_physicianTab.Name = "m_physicianTab";
            this.m_physicianTab.Size = new System.Drawing.Size(992, 544);
            this.m_physicianTab.TabIndex = 2;
            this.m_physicianTab.Text = "Physicians";
            // 
            // advPhyCtl1
            // 
            this.advPhyCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advPhyCtl1.Location = new System.Drawing.Point(300, 0);
            this.advPhyCtl1.Name = "advPhyCtl1";
            this.advPhyCtl1.Size = new System.Drawing.Size(692, 544);
            this.advPhyCtl1.TabIndex = 1;
            // 
            // m_phyLeftPanel
            // 
            this.m_phyLeftPanel.Controls.Add(this.m_phyGrid);
            this.m_phyLeftPanel.Controls.Add(this.m_refreshPhyBT);
            this.m_phyLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_phyLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.m_phyLeftPanel.Name = "m_phyLeftPanel";
            this.m_phyLeftPanel.Size = new System.Drawing.Size(300, 544);
            this.m_phyLeftPanel.TabIndex = 0;
            // 
            // m_phyGrid
            // 
            this.m_phyGrid.AddCount = true;
            this.m_phyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_phyGrid.HeaderText = "";
            this.m_phyGrid.Location = new System.Drawing.Point(0, 0);
            this.m_phyGrid.Name = "m_phyGrid";
            this.m_phyGrid.NeedsHeader = true;
            this.m_phyGrid.Size = new System.Drawing.Size(300, 504);
            this.m_phyGrid.TabIndex = 0;
            // 
            // m_refreshPhyBT
            // 
            this.m_refreshPhyBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_refreshPhyBT.Location = new System.Drawing.Point(0, 504);
            this.m_refreshPhyBT.Name = "m_refreshPhyBT";
            this.m_refreshPhyBT.Size = new System.Drawing.Size(300, 40);
            this.m_refreshPhyBT.TabIndex = 1;
            this.m_refreshPhyBT.Values.Text = "REFRESH";
            this.m_refreshPhyBT.Click += new System.EventHandler(this.HandleRefreshPhysicianClick);
            // 
            // UserManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 570);
            this.Controls.Add(this.tabControl1);
            this.Name = "UserManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Management";
            this.tabControl1.ResumeLayout(false);
            this.m_userTab.ResumeLayout(false);
            this.m_facilityTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_facilityPanel)).EndInit();
            this.m_facilityPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_facilityLeftPanel)).EndInit();
            this.m_facilityLeftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_facilityBtnPanel)).EndInit();
            this.m_facilityBtnPanel.ResumeLayout(false);
            this.m_physicianTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_phyLeftPanel)).EndInit();
            this.m_phyLeftPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage m_userTab;
        private VellaRio.eMedApp.Forms.UserManagement.CreateUserCtr createUserCtr1;
        private System.Windows.Forms.TabPage m_facilityTab;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_facilityPanel;
        private VellaRio.eMedApp.Forms.UserManagement.FacilityManagementCtr facilityManagementCtr1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_facilityLeftPanel;
        private VellaRio.eMedApp.Forms.Reports.FacilityListCnt facilityListCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_facilityBtnPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_newFacilityBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_refreshFacilityBT;
        private System.Windows.Forms.TabPage m_physicianTab;
        private VellaRio.eMedApp.Forms.UserManagement.AdvPhyCtl advPhyCtl1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_phyLeftPanel;
        private VellaRio.eMedApp.Controls.Common.eMedGrid m_phyGrid;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_refreshPhyBT;
    }
}
