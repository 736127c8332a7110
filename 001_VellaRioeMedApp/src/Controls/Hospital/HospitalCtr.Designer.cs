namespace VellaRio.eMedApp.Controls.Hospital
{
    partial class HospitalCtr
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.m_generalPage = new System.Windows.Forms.TabPage();
            this.m_floorsPage = new System.Windows.Forms.TabPage();
            this.hospitalFloorsCtr1 = new HospitalFloorsCtr();
            this.m_nursingPage = new System.Windows.Forms.TabPage();
            this.hospitalNursingStationCtr1 = new HospitalNursingStationCtr();
            this.m_roomClassPage = new System.Windows.Forms.TabPage();
            this.hospitalRoomTypeCtl1 = new HospitalRoomTypeCtl();
            this.m_roomsPage = new System.Windows.Forms.TabPage();
            this.hospRoomCtrl1 = new HospRoomCtrl();
            this.m_wardsPage = new System.Windows.Forms.TabPage();
            this.hospitalRoomCtr1 = new HospitalRoomCtr();
            this.m_physiciansPage = new System.Windows.Forms.TabPage();
            this.hospPhyMap1 = new HospPhyMap();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_nameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_contactPersonTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.addressCnt1 = new VellaRio.eMedApp.Controls.Common.AddressCnt();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.personContactCnt1 = new VellaRio.eMedApp.Controls.Common.PersonContactCnt();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_wardTopPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_wardFloorDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.tabControl1.SuspendLayout();
            this.m_generalPage.SuspendLayout();
            this.m_floorsPage.SuspendLayout();
            this.m_nursingPage.SuspendLayout();
            this.m_roomClassPage.SuspendLayout();
            this.m_roomsPage.SuspendLayout();
            this.m_wardsPage.SuspendLayout();
            this.m_physiciansPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_wardTopPanel)).BeginInit();
            this.m_wardTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_wardFloorDD)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.m_generalPage);
            this.tabControl1.Controls.Add(this.m_floorsPage);
            this.tabControl1.Controls.Add(this.m_nursingPage);
            this.tabControl1.Controls.Add(this.m_roomClassPage);
            this.tabControl1.Controls.Add(this.m_roomsPage);
            this.tabControl1.Controls.Add(this.m_wardsPage);
            this.tabControl1.Controls.Add(this.m_physiciansPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 600);
            this.tabControl1.TabIndex = 0;
            // 
            // m_generalPage
            // 
            this.m_generalPage.Controls.Add(this.kryptonPanel1);
            this.m_generalPage.Location = new System.Drawing.Point(4, 22);
            this.m_generalPage.Name = "m_generalPage";
            this.m_generalPage.Size = new System.Drawing.Size(792, 574);
            this.m_generalPage.TabIndex = 0;
            this.m_generalPage.Text = "Hospital";
            this.m_generalPage.UseVisualStyleBackColor = true;
            // 
            // m_floorsPage
            // 
            this.m_floorsPage.Controls.Add(this.hospitalFloorsCtr1);
            this.m_floorsPage.Location = new System.Drawing.Point(4, 22);
            this.m_floorsPage.Name = "m_floorsPage";
            this.m_floorsPage.Size = new System.Drawing.Size(792, 574);
            this.m_floorsPage.TabIndex = 1;
            this.m_floorsPage.Text = "Floors";
            this.m_floorsPage.UseVisualStyleBackColor = true;
            // 
            // hospitalFloorsCtr1
            // 
            this.hospitalFloorsCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hospitalFloorsCtr1.Location = new System.Drawing.Point(0, 0);
            this.hospitalFloorsCtr1.Name = "hospitalFloorsCtr1";
            this.hospitalFloorsCtr1.Size = new System.Drawing.Size(792, 574);
            this.hospitalFloorsCtr1.TabIndex = 0;
            // 
            // m_nursingPage
            // 
            this.m_nursingPage.Controls.Add(this.hospitalNursingStationCtr1);
            this.m_nursingPage.Location = new System.Drawing.Point(4, 22);
            this.m_nursingPage.Name = "m_nursingPage";
            this.m_nursingPage.Size = new System.Drawing.Size(792, 574);
            this.m_nursingPage.TabIndex = 2;
            this.m_nursingPage.Text = "Nursing Stations";
            this.m_nursingPage.UseVisualStyleBackColor = true;
            // 
            // hospitalNursingStationCtr1
            // 
            this.hospitalNursingStationCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hospitalNursingStationCtr1.Location = new System.Drawing.Point(0, 0);
            this.hospitalNursingStationCtr1.Name = "hospitalNursingStationCtr1";
            this.hospitalNursingStationCtr1.Size = new System.Drawing.Size(792, 574);
            this.hospitalNursingStationCtr1.TabIndex = 0;
            // 
            // m_roomClassPage
            // 
            this.m_roomClassPage.Controls.Add(this.hospitalRoomTypeCtl1);
            this.m_roomClassPage.Location = new System.Drawing.Point(4, 22);
            this.m_roomClassPage.Name = "m_roomClassPage";
            this.m_roomClassPage.Size = new System.Drawing.Size(792, 574);
            this.m_roomClassPage.TabIndex = 3;
            this.m_roomClassPage.Text = "Room Classes";
            this.m_roomClassPage.UseVisualStyleBackColor = true;
            // 
            // hospitalRoomTypeCtl1
            // 
            this.hospitalRoomTypeCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hospitalRoomTypeCtl1.Location = new System.Drawing.Point(0, 0);
            this.hospitalRoomTypeCtl1.Name = "hospitalRoomTypeCtl1";
            this.hospitalRoomTypeCtl1.Size = new System.Drawing.Size(792, 574);
            this.hospitalRoomTypeCtl1.TabIndex = 0;
            // 
            // m_roomsPage
            // 
            this.m_roomsPage.Controls.Add(this.hospRoomCtrl1);
            this.m_roomsPage.Location = new System.Drawing.Point(4, 22);
            this.m_roomsPage.Name = "m_roomsPage";
            this.m_roomsPage.Size = new System.Drawing.Size(792, 574);
            this.m_roomsPage.TabIndex = 4;
            this.m_roomsPage.Text = "Rooms and Beds";
            this.m_roomsPage.UseVisualStyleBackColor = true;
            // 
            // hospRoomCtrl1
            // 
            this.hospRoomCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hospRoomCtrl1.Location = new System.Drawing.Point(0, 0);
            this.hospRoomCtrl1.Name = "hospRoomCtrl1";
            this.hospRoomCtrl1.Size = new System.Drawing.Size(792, 574);
            this.hospRoomCtrl1.TabIndex = 0;
            // 
            // m_wardsPage
            // 
            this.m_wardsPage.Controls.Add(this.hospitalRoomCtr1);
            this.m_wardsPage.Controls.Add(this.m_wardTopPanel);
            this.m_wardsPage.Location = new System.Drawing.Point(4, 22);
            this.m_wardsPage.Name = "m_wardsPage";
            this.m_wardsPage.Size = new System.Drawing.Size(792, 574);
            this.m_wardsPage.TabIndex = 5;
            this.m_wardsPage.Text = "Wards";
            this.m_wardsPage.UseVisualStyleBackColor = true;
            // 
            // hospitalRoomCtr1
            // 
            this.hospitalRoomCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hospitalRoomCtr1.Location = new System.Drawing.Point(0, 36);
            this.hospitalRoomCtr1.Name = "hospitalRoomCtr1";
            this.hospitalRoomCtr1.Size = new System.Drawing.Size(792, 538);
            this.hospitalRoomCtr1.TabIndex = 0;
            // 
            // m_physiciansPage
            // 
            this.m_physiciansPage.Controls.Add(this.hospPhyMap1);
            this.m_physiciansPage.Location = new System.Drawing.Point(4, 22);
            this.m_physiciansPage.Name = "m_physiciansPage";
            this.m_physiciansPage.Size = new System.Drawing.Size(792, 574);
            this.m_physiciansPage.TabIndex = 6;
            this.m_physiciansPage.Text = "Physicians";
            this.m_physiciansPage.UseVisualStyleBackColor = true;
            // 
            // hospPhyMap1
            // 
            this.hospPhyMap1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hospPhyMap1.Location = new System.Drawing.Point(0, 0);
            this.hospPhyMap1.Name = "hospPhyMap1";
            this.hospPhyMap1.Size = new System.Drawing.Size(792, 574);
            this.hospPhyMap1.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_nameTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_contactPersonTB);
            this.kryptonPanel1.Controls.Add(this.m_saveBT);
            this.kryptonPanel1.Controls.Add(this.m_deleteBT);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.addressCnt1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.personContactCnt1);
            this.kryptonPanel1.AutoScroll = true;
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(792, 574);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(792, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Add new Hospital";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 45);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(110, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Name :";
            // 
            // m_nameTB
            // 
            this.m_nameTB.Location = new System.Drawing.Point(140, 45);
            this.m_nameTB.Name = "m_nameTB";
            this.m_nameTB.Size = new System.Drawing.Size(300, 20);
            this.m_nameTB.TabIndex = 2;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(20, 75);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(110, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "Contact Person :";
            // 
            // m_contactPersonTB
            // 
            this.m_contactPersonTB.Location = new System.Drawing.Point(140, 75);
            this.m_contactPersonTB.Name = "m_contactPersonTB";
            this.m_contactPersonTB.Size = new System.Drawing.Size(300, 20);
            this.m_contactPersonTB.TabIndex = 4;
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(460, 44);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(90, 25);
            this.m_saveBT.TabIndex = 5;
            this.m_saveBT.Values.Text = "Save";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(460, 74);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(90, 25);
            this.m_deleteBT.TabIndex = 6;
            this.m_deleteBT.StateCommon.Back.Color1 = System.Drawing.Color.Red;
            this.m_deleteBT.Values.Text = "Delete";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(20, 110);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(110, 20);
            this.kryptonLabel3.TabIndex = 7;
            this.kryptonLabel3.Values.Text = "Address :";
            // 
            // addressCnt1
            // 
            this.addressCnt1.Location = new System.Drawing.Point(20, 132);
            this.addressCnt1.Name = "addressCnt1";
            this.addressCnt1.Size = new System.Drawing.Size(462, 256);
            this.addressCnt1.TabIndex = 8;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(20, 395);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(110, 20);
            this.kryptonLabel4.TabIndex = 9;
            this.kryptonLabel4.Values.Text = "Contact :";
            // 
            // personContactCnt1
            // 
            this.personContactCnt1.Location = new System.Drawing.Point(20, 417);
            this.personContactCnt1.Name = "personContactCnt1";
            this.personContactCnt1.Size = new System.Drawing.Size(710, 313);
            this.personContactCnt1.TabIndex = 10;
            // 
            // m_wardTopPanel
            // 
            this.m_wardTopPanel.Controls.Add(this.kryptonLabel5);
            this.m_wardTopPanel.Controls.Add(this.m_wardFloorDD);
            this.m_wardTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_wardTopPanel.Location = new System.Drawing.Point(0, 0);
            this.m_wardTopPanel.Name = "m_wardTopPanel";
            this.m_wardTopPanel.Size = new System.Drawing.Size(792, 36);
            this.m_wardTopPanel.TabIndex = 1;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(10, 8);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(110, 20);
            this.kryptonLabel5.TabIndex = 0;
            this.kryptonLabel5.Values.Text = "Floor :";
            // 
            // m_wardFloorDD
            // 
            this.m_wardFloorDD.Location = new System.Drawing.Point(80, 7);
            this.m_wardFloorDD.Name = "m_wardFloorDD";
            this.m_wardFloorDD.Size = new System.Drawing.Size(200, 21);
            this.m_wardFloorDD.TabIndex = 1;
            this.m_wardFloorDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_wardFloorDD.DropDownWidth = 200;
            // 
            // HospitalCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "HospitalCtr";
            this.Size = new System.Drawing.Size(800, 600);
            this.tabControl1.ResumeLayout(false);
            this.m_generalPage.ResumeLayout(false);
            this.m_floorsPage.ResumeLayout(false);
            this.m_nursingPage.ResumeLayout(false);
            this.m_roomClassPage.ResumeLayout(false);
            this.m_roomsPage.ResumeLayout(false);
            this.m_wardsPage.ResumeLayout(false);
            this.m_physiciansPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_wardTopPanel)).EndInit();
            this.m_wardTopPanel.ResumeLayout(false);
            this.m_wardTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_wardFloorDD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage m_generalPage;
        private System.Windows.Forms.TabPage m_floorsPage;
        private HospitalFloorsCtr hospitalFloorsCtr1;
        private System.Windows.Forms.TabPage m_nursingPage;
        private HospitalNursingStationCtr hospitalNursingStationCtr1;
        private System.Windows.Forms.TabPage m_roomClassPage;
        private HospitalRoomTypeCtl hospitalRoomTypeCtl1;
        private System.Windows.Forms.TabPage m_roomsPage;
        private HospRoomCtrl hospRoomCtrl1;
        private System.Windows.Forms.TabPage m_wardsPage;
        private HospitalRoomCtr hospitalRoomCtr1;
        private System.Windows.Forms.TabPage m_physiciansPage;
        private HospPhyMap hospPhyMap1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_nameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_contactPersonTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private VellaRio.eMedApp.Controls.Common.AddressCnt addressCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private VellaRio.eMedApp.Controls.Common.PersonContactCnt personContactCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_wardTopPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_wardFloorDD;
    }
}
