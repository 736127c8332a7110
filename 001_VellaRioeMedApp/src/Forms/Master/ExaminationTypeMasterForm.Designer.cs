namespace VellaRio.eMedApp.Forms.Master
{
    partial class ExaminationTypeMasterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_mainSaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_searchCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_examinationTypeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_isPairCK = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_printOrder = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_prodType = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_isPain = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_captionPain = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_captionSwell = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_isSwell = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_capRestrict = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_isRestrict = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_capDeform = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_isDeform = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_capTender = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_isTender = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_capMovement = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_isMovement = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_isRemark = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_isResult = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.m_mainSaveBT);
            this.kryptonPanel.Controls.Add(this.kryptonPanel6);
            this.kryptonPanel.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(799, 553);
            this.kryptonPanel.TabIndex = 0;
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 505);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(799, 48);
            this.m_mainSaveBT.TabIndex = 100;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.kryptonButton2);
            this.kryptonPanel6.Controls.Add(this.kryptonButton1);
            this.kryptonPanel6.Controls.Add(this.m_searchCB);
            this.kryptonPanel6.Controls.Add(this.m_searchLBL);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(799, 68);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel6.TabIndex = 56;
            // 
            // m_searchCB
            // 
            this.m_searchCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_searchCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_searchCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_searchCB.DropDownWidth = 220;
            this.m_searchCB.Location = new System.Drawing.Point(119, 25);
            this.m_searchCB.Name = "m_searchCB";
            this.m_searchCB.Size = new System.Drawing.Size(313, 21);
            this.m_searchCB.TabIndex = 37;
            this.m_searchCB.SelectedIndexChanged += new System.EventHandler(this.HandleOnSelectedIndexChange);
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(12, 26);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(113, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Examination Type :";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(3, 74);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_isResult);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel18);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_isRemark);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel17);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel15);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_capMovement);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_isMovement);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel13);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_capTender);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_isTender);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel14);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_capDeform);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_isDeform);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_capRestrict);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_isRestrict);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_captionSwell);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_isSwell);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_captionPain);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_isPain);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_prodType);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_printOrder);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_examinationTypeTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_isPairCK);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(795, 409);
            this.kryptonGroupBox1.TabIndex = 3;
            this.kryptonGroupBox1.Text = "Examination Type";
            this.kryptonGroupBox1.Values.Heading = "Examination Type";
            // 
            // m_examinationTypeTB
            // 
            this.m_examinationTypeTB.Location = new System.Drawing.Point(142, 17);
            this.m_examinationTypeTB.MaxLength = 50;
            this.m_examinationTypeTB.Name = "m_examinationTypeTB";
            this.m_examinationTypeTB.Size = new System.Drawing.Size(285, 20);
            this.m_examinationTypeTB.TabIndex = 5;
            // 
            // m_isPairCK
            // 
            this.m_isPairCK.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_isPairCK.Location = new System.Drawing.Point(517, 58);
            this.m_isPairCK.Name = "m_isPairCK";
            this.m_isPairCK.Size = new System.Drawing.Size(19, 13);
            this.m_isPairCK.TabIndex = 20;
            this.m_isPairCK.Values.Text = "";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(7, 15);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(113, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Examination Type : ";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(456, 58);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Is Pair : ";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(433, 17);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Display Order : ";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(461, 20);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 38;
            this.kryptonButton1.Values.Text = "Delete";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_printOrder
            // 
            this.m_printOrder.Location = new System.Drawing.Point(517, 17);
            this.m_printOrder.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_printOrder.Name = "m_printOrder";
            this.m_printOrder.Size = new System.Drawing.Size(47, 22);
            this.m_printOrder.TabIndex = 10;
            // 
            // m_prodType
            // 
            this.m_prodType.Location = new System.Drawing.Point(142, 58);
            this.m_prodType.MaxLength = 50;
            this.m_prodType.Name = "m_prodType";
            this.m_prodType.Size = new System.Drawing.Size(102, 20);
            this.m_prodType.TabIndex = 15;
            this.m_prodType.Text = "RA";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(7, 58);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(89, 20);
            this.kryptonLabel4.TabIndex = 7;
            this.kryptonLabel4.Values.Text = "Product Type : ";
            // 
            // m_isPain
            // 
            this.m_isPain.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_isPain.Location = new System.Drawing.Point(517, 97);
            this.m_isPain.Name = "m_isPain";
            this.m_isPain.Size = new System.Drawing.Size(19, 13);
            this.m_isPain.TabIndex = 26;
            this.m_isPain.Values.Text = "";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(456, 97);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(52, 20);
            this.kryptonLabel5.TabIndex = 8;
            this.kryptonLabel5.Values.Text = "Is Pain : ";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(7, 97);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(86, 20);
            this.kryptonLabel8.TabIndex = 15;
            this.kryptonLabel8.Values.Text = "Caption Pain : ";
            // 
            // m_captionPain
            // 
            this.m_captionPain.Location = new System.Drawing.Point(142, 97);
            this.m_captionPain.MaxLength = 50;
            this.m_captionPain.Name = "m_captionPain";
            this.m_captionPain.Size = new System.Drawing.Size(285, 20);
            this.m_captionPain.TabIndex = 25;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(7, 134);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel6.TabIndex = 19;
            this.kryptonLabel6.Values.Text = "Caption Swell : ";
            // 
            // m_captionSwell
            // 
            this.m_captionSwell.Location = new System.Drawing.Point(142, 134);
            this.m_captionSwell.MaxLength = 50;
            this.m_captionSwell.Name = "m_captionSwell";
            this.m_captionSwell.Size = new System.Drawing.Size(285, 20);
            this.m_captionSwell.TabIndex = 30;
            // 
            // m_isSwell
            // 
            this.m_isSwell.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_isSwell.Location = new System.Drawing.Point(517, 134);
            this.m_isSwell.Name = "m_isSwell";
            this.m_isSwell.Size = new System.Drawing.Size(19, 13);
            this.m_isSwell.TabIndex = 31;
            this.m_isSwell.Values.Text = "";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(456, 134);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(56, 20);
            this.kryptonLabel7.TabIndex = 16;
            this.kryptonLabel7.Values.Text = "Is Swell : ";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(7, 173);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(103, 20);
            this.kryptonLabel9.TabIndex = 23;
            this.kryptonLabel9.Values.Text = "Caption Restrict : ";
            // 
            // m_capRestrict
            // 
            this.m_capRestrict.Location = new System.Drawing.Point(142, 173);
            this.m_capRestrict.MaxLength = 50;
            this.m_capRestrict.Name = "m_capRestrict";
            this.m_capRestrict.Size = new System.Drawing.Size(285, 20);
            this.m_capRestrict.TabIndex = 35;
            // 
            // m_isRestrict
            // 
            this.m_isRestrict.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_isRestrict.Location = new System.Drawing.Point(517, 173);
            this.m_isRestrict.Name = "m_isRestrict";
            this.m_isRestrict.Size = new System.Drawing.Size(19, 13);
            this.m_isRestrict.TabIndex = 36;
            this.m_isRestrict.Values.Text = "";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(443, 173);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(69, 20);
            this.kryptonLabel10.TabIndex = 20;
            this.kryptonLabel10.Values.Text = "Is Restrict : ";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(7, 217);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(104, 20);
            this.kryptonLabel11.TabIndex = 27;
            this.kryptonLabel11.Values.Text = "Caption Deform : ";
            // 
            // m_capDeform
            // 
            this.m_capDeform.Location = new System.Drawing.Point(142, 217);
            this.m_capDeform.MaxLength = 50;
            this.m_capDeform.Name = "m_capDeform";
            this.m_capDeform.Size = new System.Drawing.Size(285, 20);
            this.m_capDeform.TabIndex = 40;
            // 
            // m_isDeform
            // 
            this.m_isDeform.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_isDeform.Location = new System.Drawing.Point(517, 217);
            this.m_isDeform.Name = "m_isDeform";
            this.m_isDeform.Size = new System.Drawing.Size(19, 13);
            this.m_isDeform.TabIndex = 41;
            this.m_isDeform.Values.Text = "";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(438, 217);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel12.TabIndex = 24;
            this.kryptonLabel12.Values.Text = "Is Deform : ";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(7, 253);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(101, 20);
            this.kryptonLabel13.TabIndex = 31;
            this.kryptonLabel13.Values.Text = "Caption Tender : ";
            // 
            // m_capTender
            // 
            this.m_capTender.Location = new System.Drawing.Point(142, 253);
            this.m_capTender.MaxLength = 50;
            this.m_capTender.Name = "m_capTender";
            this.m_capTender.Size = new System.Drawing.Size(285, 20);
            this.m_capTender.TabIndex = 45;
            // 
            // m_isTender
            // 
            this.m_isTender.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_isTender.Location = new System.Drawing.Point(517, 253);
            this.m_isTender.Name = "m_isTender";
            this.m_isTender.Size = new System.Drawing.Size(19, 13);
            this.m_isTender.TabIndex = 46;
            this.m_isTender.Values.Text = "";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(442, 253);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(66, 20);
            this.kryptonLabel14.TabIndex = 28;
            this.kryptonLabel14.Values.Text = "Is Tender : ";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(7, 291);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(122, 20);
            this.kryptonLabel15.TabIndex = 35;
            this.kryptonLabel15.Values.Text = "Caption Movement : ";
            // 
            // m_capMovement
            // 
            this.m_capMovement.Location = new System.Drawing.Point(142, 291);
            this.m_capMovement.MaxLength = 50;
            this.m_capMovement.Name = "m_capMovement";
            this.m_capMovement.Size = new System.Drawing.Size(285, 20);
            this.m_capMovement.TabIndex = 50;
            // 
            // m_isMovement
            // 
            this.m_isMovement.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_isMovement.Location = new System.Drawing.Point(517, 291);
            this.m_isMovement.Name = "m_isMovement";
            this.m_isMovement.Size = new System.Drawing.Size(19, 13);
            this.m_isMovement.TabIndex = 51;
            this.m_isMovement.Values.Text = "";
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(423, 291);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel16.TabIndex = 32;
            this.kryptonLabel16.Values.Text = "Is Movement: ";
            // 
            // m_isRemark
            // 
            this.m_isRemark.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_isRemark.Location = new System.Drawing.Point(236, 335);
            this.m_isRemark.Name = "m_isRemark";
            this.m_isRemark.Size = new System.Drawing.Size(19, 13);
            this.m_isRemark.TabIndex = 55;
            this.m_isRemark.Values.Text = "";
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(142, 335);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(66, 20);
            this.kryptonLabel17.TabIndex = 36;
            this.kryptonLabel17.Values.Text = "Is Remark: ";
            // 
            // m_isResult
            // 
            this.m_isResult.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_isResult.Location = new System.Drawing.Point(389, 335);
            this.m_isResult.Name = "m_isResult";
            this.m_isResult.Size = new System.Drawing.Size(19, 13);
            this.m_isResult.TabIndex = 60;
            this.m_isResult.Values.Text = "";
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(288, 335);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new System.Drawing.Size(58, 20);
            this.kryptonLabel18.TabIndex = 38;
            this.kryptonLabel18.Values.Text = "Is Result: ";
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(577, 20);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton2.TabIndex = 39;
            this.kryptonButton2.Values.Text = "Exam List";
            this.kryptonButton2.Click += new System.EventHandler(this.HandleManageExamList);
            // 
            // ExaminationTypeMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 553);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "ExaminationTypeMasterForm";
            this.Text = "ExaminationTypeMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_examinationTypeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_isPairCK;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_searchCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;       
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_mainSaveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_printOrder;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_prodType;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_captionPain;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_isPain;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_capMovement;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_isMovement;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_capTender;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_isTender;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_capDeform;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_isDeform;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_capRestrict;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_isRestrict;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_captionSwell;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_isSwell;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_isResult;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_isRemark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
    }
}
