namespace VellaRio.eMedApp.Controls.Consult
{
    partial class PatMasterControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            ShowMessage("");
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatMasterControl));
            this.m_mainSaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_mainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_deceasedReason = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_deceasedLbl = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_diseacedCB = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_diceasedDT = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.m_diceasedLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_photoBrowseBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_photoTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_photoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.patientPhoto1 = new PatientPhoto();
            this.m_panTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_uidTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_bloodGroupCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel69 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_educationDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_occupationDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonGroupBox11 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_fileDateDT = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_titleCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_middleNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_lastNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_firstNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_patientCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel63 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_sexCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_ageTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_maritalStatusCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_dobDT = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_religionCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_offAddGB = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_offAddressCnt = new VellaRio.eMedApp.Controls.Common.AddressCnt();
            this.m_resAddGB = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_resAddressCnt = new VellaRio.eMedApp.Controls.Common.AddressCnt();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.personContactCnt1 = new VellaRio.eMedApp.Controls.Common.PersonContactCnt();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.patientCommentsAndOthersCnt1 = new VellaRio.eMedApp.Controls.Common.PatientCommentsAndOthersCnt();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.vitalCnt1 = new VellaRio.eMedApp.Controls.Common.VitalCnt();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.blockAppointmentCnt1 = new VellaRio.eMedApp.Controls.Common.BlockAppointmentCnt();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.examinationImageCnt1 = new ExaminationImageCnt();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_mainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bloodGroupCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_educationDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_occupationDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox11.Panel)).BeginInit();
            this.kryptonGroupBox11.Panel.SuspendLayout();
            this.kryptonGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_titleCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_sexCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_maritalStatusCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_religionCB)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_offAddGB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_offAddGB.Panel)).BeginInit();
            this.m_offAddGB.Panel.SuspendLayout();
            this.m_offAddGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_resAddGB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_resAddGB.Panel)).BeginInit();
            this.m_resAddGB.Panel.SuspendLayout();
            this.m_resAddGB.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 498);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(1009, 76);
            this.m_mainSaveBT.TabIndex = 36;
            this.m_mainSaveBT.Values.Text = "SAVE GENERAL INFO";
            this.m_mainSaveBT.Click += new System.EventHandler(this.HandleOnSaveClicck);
            // 
            // m_mainTabControl
            // 
            this.m_mainTabControl.Controls.Add(this.tabPage1);
            this.m_mainTabControl.Controls.Add(this.tabPage2);
            this.m_mainTabControl.Controls.Add(this.tabPage4);
            this.m_mainTabControl.Controls.Add(this.tabPage5);
            this.m_mainTabControl.Controls.Add(this.tabPage3);
            this.m_mainTabControl.Controls.Add(this.tabPage6);
            this.m_mainTabControl.Controls.Add(this.tabPage7);
            this.m_mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.m_mainTabControl.Name = "m_mainTabControl";
            this.m_mainTabControl.SelectedIndex = 0;
            this.m_mainTabControl.Size = new System.Drawing.Size(1009, 498);
            this.m_mainTabControl.TabIndex = 37;
            this.m_mainTabControl.SelectedIndexChanged += new System.EventHandler(this.HandleMainTabIndexChanged);
            this.m_mainTabControl.Resize += new System.EventHandler(this.HandleResize);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.kryptonPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1001, 472);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General Info";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.AutoScroll = true;
            this.kryptonPanel1.Controls.Add(this.kryptonButton3);
            this.kryptonPanel1.Controls.Add(this.m_deceasedReason);
            this.kryptonPanel1.Controls.Add(this.m_deceasedLbl);
            this.kryptonPanel1.Controls.Add(this.m_diseacedCB);
            this.kryptonPanel1.Controls.Add(this.m_diceasedDT);
            this.kryptonPanel1.Controls.Add(this.m_diceasedLabel);
            this.kryptonPanel1.Controls.Add(this.kryptonButton2);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.m_photoBrowseBT);
            this.kryptonPanel1.Controls.Add(this.m_photoTB);
            this.kryptonPanel1.Controls.Add(this.m_photoLabel);
            this.kryptonPanel1.Controls.Add(this.patientPhoto1);
            this.kryptonPanel1.Controls.Add(this.m_panTB);
            this.kryptonPanel1.Controls.Add(this.m_uidTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel17);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel1.Controls.Add(this.m_bloodGroupCB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel69);
            this.kryptonPanel1.Controls.Add(this.m_educationDD);
            this.kryptonPanel1.Controls.Add(this.m_occupationDD);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox11);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel63);
            this.kryptonPanel1.Controls.Add(this.m_sexCB);
            this.kryptonPanel1.Controls.Add(this.m_ageTB);
            this.kryptonPanel1.Controls.Add(this.m_maritalStatusCB);
            this.kryptonPanel1.Controls.Add(this.m_dobDT);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel16);
            this.kryptonPanel1.Controls.Add(this.m_religionCB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel15);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(995, 466);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_deceasedReason
            // 
            this.m_deceasedReason.Location = new System.Drawing.Point(430, 251);
            this.m_deceasedReason.MaxLength = 200;
            this.m_deceasedReason.Name = "m_deceasedReason";
            this.m_deceasedReason.Size = new System.Drawing.Size(209, 20);
            this.m_deceasedReason.TabIndex = 98;
            // 
            // m_deceasedLbl
            // 
            this.m_deceasedLbl.Location = new System.Drawing.Point(324, 251);
            this.m_deceasedLbl.Name = "m_deceasedLbl";
            this.m_deceasedLbl.Size = new System.Drawing.Size(96, 20);
            this.m_deceasedLbl.TabIndex = 97;
            this.m_deceasedLbl.Values.Text = "Cause of Death: ";
            // 
            // m_diseacedCB
            // 
            this.m_diseacedCB.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_diseacedCB.Location = new System.Drawing.Point(649, 257);
            this.m_diseacedCB.Name = "m_diseacedCB";
            this.m_diseacedCB.Size = new System.Drawing.Size(76, 20);
            this.m_diseacedCB.TabIndex = 96;
            this.m_diseacedCB.Text = "Deceased";
            this.m_diseacedCB.Values.Text = "Deceased";
            this.m_diseacedCB.CheckedChanged += new System.EventHandler(this.HandleDiseasedClick);
            // 
            // m_diceasedDT
            // 
            this.m_diceasedDT.CalendarTodayDate = new System.DateTime(2012, 7, 29, 0, 0, 0, 0);
            this.m_diceasedDT.CustomFormat = "dd/MM/yyyy";
            this.m_diceasedDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_diceasedDT.Location = new System.Drawing.Point(110, 251);
            this.m_diceasedDT.Name = "m_diceasedDT";
            this.m_diceasedDT.Size = new System.Drawing.Size(95, 21);
            this.m_diceasedDT.TabIndex = 94;
            this.m_diceasedDT.ValueNullable = new System.DateTime(2012, 7, 30, 0, 14, 38, 0);
            // 
            // m_diceasedLabel
            // 
            this.m_diceasedLabel.Location = new System.Drawing.Point(18, 251);
            this.m_diceasedLabel.Name = "m_diceasedLabel";
            this.m_diceasedLabel.Size = new System.Drawing.Size(98, 20);
            this.m_diceasedLabel.TabIndex = 95;
            this.m_diceasedLabel.Values.Text = "Deceased Date : ";
            this.m_diceasedLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.m_diceasedLabel_Paint);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(811, 316);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(101, 25);
            this.kryptonButton2.TabIndex = 93;
            this.kryptonButton2.Values.Text = "CANCEL";
            this.kryptonButton2.Click += new System.EventHandler(this.HandleCancelImageClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(704, 316);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(101, 25);
            this.kryptonButton1.TabIndex = 92;
            this.kryptonButton1.Values.Text = "WEBCAM";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // m_photoBrowseBT
            // 
            this.m_photoBrowseBT.Location = new System.Drawing.Point(891, 285);
            this.m_photoBrowseBT.Name = "m_photoBrowseBT";
            this.m_photoBrowseBT.Size = new System.Drawing.Size(24, 25);
            this.m_photoBrowseBT.TabIndex = 91;
            this.m_photoBrowseBT.Values.Text = "---";
            this.m_photoBrowseBT.Click += new System.EventHandler(this.HandleBrowsePhoto);
            // 
            // m_photoTB
            // 
            this.m_photoTB.Location = new System.Drawing.Point(704, 290);
            this.m_photoTB.Name = "m_photoTB";
            this.m_photoTB.Size = new System.Drawing.Size(181, 20);
            this.m_photoTB.TabIndex = 90;
            // 
            // m_photoLabel
            // 
            this.m_photoLabel.Location = new System.Drawing.Point(649, 291);
            this.m_photoLabel.Name = "m_photoLabel";
            this.m_photoLabel.Size = new System.Drawing.Size(49, 20);
            this.m_photoLabel.TabIndex = 89;
            this.m_photoLabel.Values.Text = "Photo : ";
            // 
            // patientPhoto1
            // 
            this.patientPhoto1.Image = ((System.Drawing.Image)(resources.GetObject("patientPhoto1.Image")));
            this.patientPhoto1.LoadDisabled = false;
            this.patientPhoto1.Location = new System.Drawing.Point(649, 11);
            this.patientPhoto1.Name = "patientPhoto1";
            this.patientPhoto1.PatientId = null;
            this.patientPhoto1.Size = new System.Drawing.Size(320, 240);
            this.patientPhoto1.TabIndex = 88;
            // 
            // m_panTB
            // 
            this.m_panTB.Location = new System.Drawing.Point(427, 307);
            this.m_panTB.MaxLength = 10;
            this.m_panTB.Name = "m_panTB";
            this.m_panTB.Size = new System.Drawing.Size(212, 20);
            this.m_panTB.TabIndex = 87;
            // 
            // m_uidTB
            // 
            this.m_uidTB.Location = new System.Drawing.Point(110, 304);
            this.m_uidTB.Name = "m_uidTB";
            this.m_uidTB.Size = new System.Drawing.Size(212, 20);
            this.m_uidTB.TabIndex = 86;
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(337, 306);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(41, 20);
            this.kryptonLabel17.TabIndex = 85;
            this.kryptonLabel17.Values.Text = "PAN : ";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(20, 306);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel14.TabIndex = 84;
            this.kryptonLabel14.Values.Text = "UID : ";
            // 
            // m_bloodGroupCB
            // 
            this.m_bloodGroupCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_bloodGroupCB.DropDownWidth = 220;
            this.m_bloodGroupCB.Location = new System.Drawing.Point(427, 185);
            this.m_bloodGroupCB.Name = "m_bloodGroupCB";
            this.m_bloodGroupCB.Size = new System.Drawing.Size(213, 21);
            this.m_bloodGroupCB.TabIndex = 25;
            // 
            // kryptonLabel69
            // 
            this.kryptonLabel69.Location = new System.Drawing.Point(336, 186);
            this.kryptonLabel69.Name = "kryptonLabel69";
            this.kryptonLabel69.Size = new System.Drawing.Size(86, 20);
            this.kryptonLabel69.TabIndex = 82;
            this.kryptonLabel69.Values.Text = "Blood Group : ";
            // 
            // m_educationDD
            // 
            this.m_educationDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_educationDD.DropDownWidth = 83;
            this.m_educationDD.Location = new System.Drawing.Point(109, 147);
            this.m_educationDD.Name = "m_educationDD";
            this.m_educationDD.Size = new System.Drawing.Size(212, 21);
            this.m_educationDD.TabIndex = 10;
            // 
            // m_occupationDD
            // 
            this.m_occupationDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_occupationDD.DropDownWidth = 83;
            this.m_occupationDD.Location = new System.Drawing.Point(110, 276);
            this.m_occupationDD.Name = "m_occupationDD";
            this.m_occupationDD.Size = new System.Drawing.Size(212, 21);
            this.m_occupationDD.TabIndex = 50;
            // 
            // kryptonGroupBox11
            // 
            this.kryptonGroupBox11.Location = new System.Drawing.Point(15, 3);
            this.kryptonGroupBox11.Name = "kryptonGroupBox11";
            this.kryptonGroupBox11.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox11.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox11.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox11.Panel.Controls.Add(this.m_fileDateDT);
            this.kryptonGroupBox11.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox11.Panel.Controls.Add(this.m_titleCB);
            this.kryptonGroupBox11.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox11.Panel.Controls.Add(this.m_middleNameTB);
            this.kryptonGroupBox11.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox11.Panel.Controls.Add(this.m_lastNameTB);
            this.kryptonGroupBox11.Panel.Controls.Add(this.m_firstNameTB);
            this.kryptonGroupBox11.Panel.Controls.Add(this.m_patientCodeTB);
            this.kryptonGroupBox11.Size = new System.Drawing.Size(539, 119);
            this.kryptonGroupBox11.TabIndex = 9;
            this.kryptonGroupBox11.Values.Heading = "";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(87, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Patient Code : ";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(218, 50);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel7.TabIndex = 8;
            this.kryptonLabel7.Values.Text = "Middle Name : ";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(101, 50);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel5.TabIndex = 6;
            this.kryptonLabel5.Values.Text = "First Name : ";
            // 
            // m_fileDateDT
            // 
            this.m_fileDateDT.CalendarTodayDate = new System.DateTime(2012, 7, 29, 0, 0, 0, 0);
            this.m_fileDateDT.CustomFormat = "dd/MM/yyyy";
            this.m_fileDateDT.Enabled = false;
            this.m_fileDateDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_fileDateDT.Location = new System.Drawing.Point(239, 26);
            this.m_fileDateDT.Name = "m_fileDateDT";
            this.m_fileDateDT.Size = new System.Drawing.Size(212, 21);
            this.m_fileDateDT.TabIndex = 18;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(319, 50);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(74, 20);
            this.kryptonLabel4.TabIndex = 5;
            this.kryptonLabel4.Values.Text = "Last Name : ";
            // 
            // m_titleCB
            // 
            this.m_titleCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_titleCB.DropDownWidth = 83;
            this.m_titleCB.Location = new System.Drawing.Point(12, 78);
            this.m_titleCB.Name = "m_titleCB";
            this.m_titleCB.Size = new System.Drawing.Size(83, 21);
            this.m_titleCB.TabIndex = 0;
            this.m_titleCB.SelectedIndexChanged += new System.EventHandler(this.HandleTitleChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(12, 51);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(40, 20);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Title : ";
            // 
            // m_middleNameTB
            // 
            this.m_middleNameTB.Location = new System.Drawing.Point(218, 78);
            this.m_middleNameTB.Name = "m_middleNameTB";
            this.m_middleNameTB.Size = new System.Drawing.Size(88, 20);
            this.m_middleNameTB.TabIndex = 2;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(239, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "File Date : ";
            // 
            // m_lastNameTB
            // 
            this.m_lastNameTB.Location = new System.Drawing.Point(319, 78);
            this.m_lastNameTB.Name = "m_lastNameTB";
            this.m_lastNameTB.Size = new System.Drawing.Size(100, 20);
            this.m_lastNameTB.TabIndex = 3;
            // 
            // m_firstNameTB
            // 
            this.m_firstNameTB.Location = new System.Drawing.Point(101, 78);
            this.m_firstNameTB.Name = "m_firstNameTB";
            this.m_firstNameTB.Size = new System.Drawing.Size(111, 20);
            this.m_firstNameTB.TabIndex = 1;
            // 
            // m_patientCodeTB
            // 
            this.m_patientCodeTB.Enabled = false;
            this.m_patientCodeTB.Location = new System.Drawing.Point(12, 25);
            this.m_patientCodeTB.Name = "m_patientCodeTB";
            this.m_patientCodeTB.Size = new System.Drawing.Size(83, 20);
            this.m_patientCodeTB.TabIndex = 1;
            // 
            // kryptonLabel63
            // 
            this.kryptonLabel63.Location = new System.Drawing.Point(18, 147);
            this.kryptonLabel63.Name = "kryptonLabel63";
            this.kryptonLabel63.Size = new System.Drawing.Size(71, 20);
            this.kryptonLabel63.TabIndex = 55;
            this.kryptonLabel63.Values.Text = "Education : ";
            // 
            // m_sexCB
            // 
            this.m_sexCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_sexCB.DropDownWidth = 83;
            this.m_sexCB.Items.AddRange(new object[] {
            "F",
            "M"});
            this.m_sexCB.Location = new System.Drawing.Point(109, 186);
            this.m_sexCB.Name = "m_sexCB";
            this.m_sexCB.Size = new System.Drawing.Size(215, 21);
            this.m_sexCB.Sorted = true;
            this.m_sexCB.TabIndex = 20;
            // 
            // m_ageTB
            // 
            this.m_ageTB.Location = new System.Drawing.Point(110, 222);
            this.m_ageTB.MaxLength = 3;
            this.m_ageTB.Name = "m_ageTB";
            this.m_ageTB.Size = new System.Drawing.Size(78, 20);
            this.m_ageTB.TabIndex = 30;
            this.m_ageTB.TextChanged += new System.EventHandler(this.HandleAgeChnaged);
            // 
            // m_maritalStatusCB
            // 
            this.m_maritalStatusCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_maritalStatusCB.DropDownWidth = 83;
            this.m_maritalStatusCB.Location = new System.Drawing.Point(428, 147);
            this.m_maritalStatusCB.Name = "m_maritalStatusCB";
            this.m_maritalStatusCB.Size = new System.Drawing.Size(212, 21);
            this.m_maritalStatusCB.TabIndex = 15;
            // 
            // m_dobDT
            // 
            this.m_dobDT.CalendarTodayDate = new System.DateTime(2012, 7, 29, 0, 0, 0, 0);
            this.m_dobDT.CustomFormat = "dd/MM/yyyy";
            this.m_dobDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_dobDT.Location = new System.Drawing.Point(430, 222);
            this.m_dobDT.Name = "m_dobDT";
            this.m_dobDT.Size = new System.Drawing.Size(213, 21);
            this.m_dobDT.TabIndex = 35;
            this.m_dobDT.ValueChanged += new System.EventHandler(this.HandleDateOfBirthChanged);
            this.m_dobDT.TextChanged += new System.EventHandler(this.HandleDateOfBirthChanged);
            this.m_dobDT.Leave += new System.EventHandler(this.HandleDateOfBirthChanged);
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(18, 276);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(79, 20);
            this.kryptonLabel16.TabIndex = 54;
            this.kryptonLabel16.Values.Text = "Occupation : ";
            // 
            // m_religionCB
            // 
            this.m_religionCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_religionCB.DropDownWidth = 83;
            this.m_religionCB.Location = new System.Drawing.Point(428, 277);
            this.m_religionCB.Name = "m_religionCB";
            this.m_religionCB.Size = new System.Drawing.Size(212, 21);
            this.m_religionCB.TabIndex = 55;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(18, 187);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(57, 20);
            this.kryptonLabel10.TabIndex = 44;
            this.kryptonLabel10.Values.Text = "Gender : ";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(336, 147);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(92, 20);
            this.kryptonLabel15.TabIndex = 53;
            this.kryptonLabel15.Values.Text = "Marital Status : ";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(18, 223);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel9.TabIndex = 42;
            this.kryptonLabel9.Values.Text = "Age : ";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(336, 222);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel8.TabIndex = 40;
            this.kryptonLabel8.Values.Text = "Date Of Birth : ";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(336, 277);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(61, 20);
            this.kryptonLabel13.TabIndex = 50;
            this.kryptonLabel13.Values.Text = "Religion : ";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.kryptonPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1001, 472);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Address";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.AutoScroll = true;
            this.kryptonPanel2.Controls.Add(this.m_offAddGB);
            this.kryptonPanel2.Controls.Add(this.m_resAddGB);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(995, 466);
            this.kryptonPanel2.TabIndex = 0;
            // 
            // m_offAddGB
            // 
            this.m_offAddGB.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_offAddGB.Location = new System.Drawing.Point(621, 0);
            this.m_offAddGB.Name = "m_offAddGB";
            this.m_offAddGB.Panel.Controls.Add(this.m_offAddressCnt);
            this.m_offAddGB.Size = new System.Drawing.Size(374, 466);
            this.m_offAddGB.TabIndex = 1;
            this.m_offAddGB.Text = "Office Address";
            this.m_offAddGB.Values.Heading = "Office Address";
            // 
            // m_offAddressCnt
            // 
            this.m_offAddressCnt.AddressID = null;
            this.m_offAddressCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_offAddressCnt.Location = new System.Drawing.Point(0, 0);
            this.m_offAddressCnt.Name = "m_offAddressCnt";
            this.m_offAddressCnt.SelectDefault = false;
            this.m_offAddressCnt.Size = new System.Drawing.Size(370, 442);
            this.m_offAddressCnt.TabIndex = 0;
            // 
            // m_resAddGB
            // 
            this.m_resAddGB.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_resAddGB.Location = new System.Drawing.Point(0, 0);
            this.m_resAddGB.Name = "m_resAddGB";
            this.m_resAddGB.Panel.Controls.Add(this.m_resAddressCnt);
            this.m_resAddGB.Size = new System.Drawing.Size(375, 466);
            this.m_resAddGB.TabIndex = 0;
            this.m_resAddGB.Text = "Residential Address";
            this.m_resAddGB.Values.Heading = "Residential Address";
            // 
            // m_resAddressCnt
            // 
            this.m_resAddressCnt.AddressID = null;
            this.m_resAddressCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_resAddressCnt.Location = new System.Drawing.Point(0, 0);
            this.m_resAddressCnt.Name = "m_resAddressCnt";
            this.m_resAddressCnt.SelectDefault = true;
            this.m_resAddressCnt.Size = new System.Drawing.Size(371, 442);
            this.m_resAddressCnt.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.personContactCnt1);
            this.tabPage4.Controls.Add(this.kryptonPanel3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1001, 472);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Contact No";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // personContactCnt1
            // 
            this.personContactCnt1.AutoScroll = true;
            this.personContactCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personContactCnt1.HasSaveError = false;
            this.personContactCnt1.Location = new System.Drawing.Point(0, 0);
            this.personContactCnt1.Name = "personContactCnt1";
            this.personContactCnt1.PersonContactId = 0L;
            this.personContactCnt1.Size = new System.Drawing.Size(1001, 405);
            this.personContactCnt1.TabIndex = 1;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 405);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(1001, 67);
            this.kryptonPanel3.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.kryptonPanel5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1001, 472);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Comments/Insurance/Referral";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.patientCommentsAndOthersCnt1);
            this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel5.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.Size = new System.Drawing.Size(1001, 472);
            this.kryptonPanel5.TabIndex = 1;
            // 
            // patientCommentsAndOthersCnt1
            // 
            this.patientCommentsAndOthersCnt1.AutoScroll = true;
            this.patientCommentsAndOthersCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientCommentsAndOthersCnt1.Location = new System.Drawing.Point(0, 0);
            this.patientCommentsAndOthersCnt1.Name = "patientCommentsAndOthersCnt1";
            this.patientCommentsAndOthersCnt1.PatientId = 0L;
            this.patientCommentsAndOthersCnt1.Size = new System.Drawing.Size(1001, 472);
            this.patientCommentsAndOthersCnt1.TabIndex = 4;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.vitalCnt1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1001, 472);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = "Personal Habits/Exercise";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // vitalCnt1
            // 
            this.vitalCnt1.AutoScroll = true;
            this.vitalCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vitalCnt1.Location = new System.Drawing.Point(3, 3);
            this.vitalCnt1.Name = "vitalCnt1";
            this.vitalCnt1.PatientMaster = null;
            this.vitalCnt1.Size = new System.Drawing.Size(995, 466);
            this.vitalCnt1.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.blockAppointmentCnt1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1001, 472);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Text = "Block Appointment";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // blockAppointmentCnt1
            // 
            this.blockAppointmentCnt1.AutoScroll = true;
            this.blockAppointmentCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.blockAppointmentCnt1.Location = new System.Drawing.Point(0, 0);
            this.blockAppointmentCnt1.Name = "blockAppointmentCnt1";
            this.blockAppointmentCnt1.PatientMaster = null;
            this.blockAppointmentCnt1.Size = new System.Drawing.Size(1001, 472);
            this.blockAppointmentCnt1.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.kryptonPanel4);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1001, 472);
            this.tabPage7.TabIndex = 7;
            this.tabPage7.Text = "Hand Written Notes";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.examinationImageCnt1);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel4.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(995, 466);
            this.kryptonPanel4.TabIndex = 0;
            // 
            // examinationImageCnt1
            // 
            this.examinationImageCnt1.ConsultFile = null;
            this.examinationImageCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examinationImageCnt1.IsHandWritten = false;
            this.examinationImageCnt1.Location = new System.Drawing.Point(0, 0);
            this.examinationImageCnt1.Name = "examinationImageCnt1";
            this.examinationImageCnt1.NeedsReload = false;
            this.examinationImageCnt1.PatientMaster = null;
            this.examinationImageCnt1.Size = new System.Drawing.Size(995, 466);
            this.examinationImageCnt1.TabIndex = 1;
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(29, 350);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton3.TabIndex = 99;
            this.kryptonButton3.Values.Text = "Study";
            this.kryptonButton3.Click += new System.EventHandler(this.HandleStudyClick);
            // 
            // PatMasterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_mainTabControl);
            this.Controls.Add(this.m_mainSaveBT);
            this.Name = "PatMasterControl";
            this.Size = new System.Drawing.Size(1009, 574);
            this.m_mainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bloodGroupCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_educationDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_occupationDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox11.Panel)).EndInit();
            this.kryptonGroupBox11.Panel.ResumeLayout(false);
            this.kryptonGroupBox11.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox11)).EndInit();
            this.kryptonGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_titleCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_sexCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_maritalStatusCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_religionCB)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_offAddGB.Panel)).EndInit();
            this.m_offAddGB.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_offAddGB)).EndInit();
            this.m_offAddGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_resAddGB.Panel)).EndInit();
            this.m_resAddGB.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_resAddGB)).EndInit();
            this.m_resAddGB.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton m_mainSaveBT;
        private System.Windows.Forms.TabControl m_mainTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_educationDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_occupationDD;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_fileDateDT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_titleCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_middleNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_lastNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_firstNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_patientCodeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel63;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_sexCB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_ageTB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_maritalStatusCB;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_dobDT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_religionCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private System.Windows.Forms.TabPage tabPage2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox m_offAddGB;
        private VellaRio.eMedApp.Controls.Common.AddressCnt m_offAddressCnt;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox m_resAddGB;
        private VellaRio.eMedApp.Controls.Common.AddressCnt m_resAddressCnt;
        private System.Windows.Forms.TabPage tabPage4;
        private VellaRio.eMedApp.Controls.Common.PersonContactCnt personContactCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private System.Windows.Forms.TabPage tabPage5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private VellaRio.eMedApp.Controls.Common.PatientCommentsAndOthersCnt patientCommentsAndOthersCnt1;
        private System.Windows.Forms.TabPage tabPage3;
        private VellaRio.eMedApp.Controls.Common.VitalCnt vitalCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_bloodGroupCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel69;
        private System.Windows.Forms.TabPage tabPage6;
        private VellaRio.eMedApp.Controls.Common.BlockAppointmentCnt blockAppointmentCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_uidTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_panTB;
        private PatientPhoto patientPhoto1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_photoTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_photoLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_photoBrowseBT;
        private System.Windows.Forms.TabPage tabPage7;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ExaminationImageCnt examinationImageCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_diceasedLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_diseacedCB;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_diceasedDT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_deceasedLbl;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_deceasedReason;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
    }
}
