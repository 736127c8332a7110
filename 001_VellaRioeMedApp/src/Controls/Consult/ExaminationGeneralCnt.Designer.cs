namespace VellaRio.eMedApp.Controls.Consult
{
    partial class ExaminationGeneralCnt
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_oxyNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_bpDiaNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_bpSysNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_respirationNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_pulseNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_weightNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_heightNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_bmiNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_bsaNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_tempDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_otherTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_lymphadenopahyDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_clubbingDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_icterusDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_cyanosisDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_edemaDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_pallorDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_heightUnitDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_heightTranslation = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tempDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lymphadenopahyDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_clubbingDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_icterusDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cyanosisDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_edemaDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pallorDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_heightUnitDD)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 500);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(810, 56);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonButton1.Location = new System.Drawing.Point(0, 0);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(810, 56);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Values.Text = "SAVE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveButtonClick);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(810, 31);
            this.kryptonHeader1.TabIndex = 1;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "General Examination";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.AutoScroll = true;
            this.kryptonPanel2.Controls.Add(this.m_heightTranslation);
            this.kryptonPanel2.Controls.Add(this.m_oxyNB);
            this.kryptonPanel2.Controls.Add(this.m_bpDiaNB);
            this.kryptonPanel2.Controls.Add(this.m_bpSysNB);
            this.kryptonPanel2.Controls.Add(this.m_respirationNB);
            this.kryptonPanel2.Controls.Add(this.m_pulseNB);
            this.kryptonPanel2.Controls.Add(this.m_weightNB);
            this.kryptonPanel2.Controls.Add(this.m_heightNB);
            this.kryptonPanel2.Controls.Add(this.m_bmiNB);
            this.kryptonPanel2.Controls.Add(this.m_bsaNB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel22);
            this.kryptonPanel2.Controls.Add(this.m_tempDD);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel21);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel20);
            this.kryptonPanel2.Controls.Add(this.m_otherTB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel19);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel18);
            this.kryptonPanel2.Controls.Add(this.m_lymphadenopahyDD);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel17);
            this.kryptonPanel2.Controls.Add(this.m_clubbingDD);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel16);
            this.kryptonPanel2.Controls.Add(this.m_icterusDD);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel15);
            this.kryptonPanel2.Controls.Add(this.m_cyanosisDD);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel2.Controls.Add(this.m_edemaDD);
            this.kryptonPanel2.Controls.Add(this.m_pallorDD);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel11);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel2.Controls.Add(this.m_heightUnitDD);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 31);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(810, 469);
            this.kryptonPanel2.TabIndex = 2;
            // 
            // m_oxyNB
            // 
            this.m_oxyNB.DecimalPlaces = 2;
            this.m_oxyNB.Location = new System.Drawing.Point(132, 306);
            this.m_oxyNB.Name = "m_oxyNB";
            this.m_oxyNB.Size = new System.Drawing.Size(100, 22);
            this.m_oxyNB.TabIndex = 95;
            // 
            // m_bpDiaNB
            // 
            this.m_bpDiaNB.Location = new System.Drawing.Point(132, 196);
            this.m_bpDiaNB.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.m_bpDiaNB.Name = "m_bpDiaNB";
            this.m_bpDiaNB.Size = new System.Drawing.Size(100, 22);
            this.m_bpDiaNB.TabIndex = 60;
            // 
            // m_bpSysNB
            // 
            this.m_bpSysNB.Location = new System.Drawing.Point(131, 169);
            this.m_bpSysNB.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.m_bpSysNB.Name = "m_bpSysNB";
            this.m_bpSysNB.Size = new System.Drawing.Size(100, 22);
            this.m_bpSysNB.TabIndex = 55;
            // 
            // m_respirationNB
            // 
            this.m_respirationNB.Location = new System.Drawing.Point(132, 142);
            this.m_respirationNB.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.m_respirationNB.Name = "m_respirationNB";
            this.m_respirationNB.Size = new System.Drawing.Size(100, 22);
            this.m_respirationNB.TabIndex = 50;
            // 
            // m_pulseNB
            // 
            this.m_pulseNB.Location = new System.Drawing.Point(132, 112);
            this.m_pulseNB.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.m_pulseNB.Name = "m_pulseNB";
            this.m_pulseNB.Size = new System.Drawing.Size(100, 22);
            this.m_pulseNB.TabIndex = 45;
            // 
            // m_weightNB
            // 
            this.m_weightNB.DecimalPlaces = 1;
            this.m_weightNB.Location = new System.Drawing.Point(131, 48);
            this.m_weightNB.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.m_weightNB.Name = "m_weightNB";
            this.m_weightNB.Size = new System.Drawing.Size(100, 22);
            this.m_weightNB.TabIndex = 30;
            this.m_weightNB.ValueChanged += new System.EventHandler(this.HandleWeightChanged);
            // 
            // m_heightNB
            // 
            this.m_heightNB.DecimalPlaces = 1;
            this.m_heightNB.Location = new System.Drawing.Point(131, 6);
            this.m_heightNB.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.m_heightNB.Name = "m_heightNB";
            this.m_heightNB.Size = new System.Drawing.Size(100, 22);
            this.m_heightNB.TabIndex = 10;
            this.m_heightNB.ValueChanged += new System.EventHandler(this.HandleHeightChanged);
            // 
            // m_bmiNB
            // 
            this.m_bmiNB.DecimalPlaces = 4;
            this.m_bmiNB.Enabled = false;
            this.m_bmiNB.Location = new System.Drawing.Point(443, 50);
            this.m_bmiNB.Name = "m_bmiNB";
            this.m_bmiNB.Size = new System.Drawing.Size(75, 22);
            this.m_bmiNB.TabIndex = 21;
            // 
            // m_bsaNB
            // 
            this.m_bsaNB.DecimalPlaces = 4;
            this.m_bsaNB.Enabled = false;
            this.m_bsaNB.Location = new System.Drawing.Point(443, 19);
            this.m_bsaNB.Name = "m_bsaNB";
            this.m_bsaNB.Size = new System.Drawing.Size(75, 22);
            this.m_bsaNB.TabIndex = 20;
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.Location = new System.Drawing.Point(238, 308);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new System.Drawing.Size(20, 16);
            this.kryptonLabel22.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel22.TabIndex = 101;
            this.kryptonLabel22.Values.Text = "%";
            // 
            // m_tempDD
            // 
            this.m_tempDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_tempDD.DropDownWidth = 176;
            this.m_tempDD.Location = new System.Drawing.Point(132, 79);
            this.m_tempDD.Name = "m_tempDD";
            this.m_tempDD.Size = new System.Drawing.Size(100, 21);
            this.m_tempDD.TabIndex = 40;
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(238, 83);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(17, 16);
            this.kryptonLabel21.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel21.TabIndex = 39;
            this.kryptonLabel21.Values.Text = "F";
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.Location = new System.Drawing.Point(238, 53);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(24, 16);
            this.kryptonLabel20.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel20.TabIndex = 38;
            this.kryptonLabel20.Values.Text = "Kg";
            // 
            // m_otherTB
            // 
            this.m_otherTB.Location = new System.Drawing.Point(131, 330);
            this.m_otherTB.Multiline = true;
            this.m_otherTB.Name = "m_otherTB";
            this.m_otherTB.Size = new System.Drawing.Size(478, 75);
            this.m_otherTB.TabIndex = 100;
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new System.Drawing.Point(21, 345);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(38, 16);
            this.kryptonLabel19.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel19.TabIndex = 36;
            this.kryptonLabel19.Values.Text = "Other";
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(21, 307);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new System.Drawing.Size(104, 16);
            this.kryptonLabel18.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel18.TabIndex = 34;
            this.kryptonLabel18.Values.Text = "Oxygen Saturation";
            // 
            // m_lymphadenopahyDD
            // 
            this.m_lymphadenopahyDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_lymphadenopahyDD.DropDownWidth = 176;
            this.m_lymphadenopahyDD.Location = new System.Drawing.Point(433, 279);
            this.m_lymphadenopahyDD.Name = "m_lymphadenopahyDD";
            this.m_lymphadenopahyDD.Size = new System.Drawing.Size(176, 21);
            this.m_lymphadenopahyDD.TabIndex = 90;
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(327, 279);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(100, 16);
            this.kryptonLabel17.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel17.TabIndex = 32;
            this.kryptonLabel17.Values.Text = "Lymphadenopahy";
            // 
            // m_clubbingDD
            // 
            this.m_clubbingDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_clubbingDD.DropDownWidth = 176;
            this.m_clubbingDD.Location = new System.Drawing.Point(433, 251);
            this.m_clubbingDD.Name = "m_clubbingDD";
            this.m_clubbingDD.Size = new System.Drawing.Size(176, 21);
            this.m_clubbingDD.TabIndex = 80;
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(327, 251);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(55, 16);
            this.kryptonLabel16.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel16.TabIndex = 30;
            this.kryptonLabel16.Values.Text = "Clubbing";
            // 
            // m_icterusDD
            // 
            this.m_icterusDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_icterusDD.DropDownWidth = 176;
            this.m_icterusDD.Location = new System.Drawing.Point(433, 223);
            this.m_icterusDD.Name = "m_icterusDD";
            this.m_icterusDD.Size = new System.Drawing.Size(176, 21);
            this.m_icterusDD.TabIndex = 70;
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(327, 223);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(44, 16);
            this.kryptonLabel15.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel15.TabIndex = 28;
            this.kryptonLabel15.Values.Text = "Icterus";
            // 
            // m_cyanosisDD
            // 
            this.m_cyanosisDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cyanosisDD.DropDownWidth = 176;
            this.m_cyanosisDD.Location = new System.Drawing.Point(132, 279);
            this.m_cyanosisDD.Name = "m_cyanosisDD";
            this.m_cyanosisDD.Size = new System.Drawing.Size(176, 21);
            this.m_cyanosisDD.TabIndex = 85;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(21, 279);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(57, 16);
            this.kryptonLabel14.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel14.TabIndex = 26;
            this.kryptonLabel14.Values.Text = "Cyanosis";
            // 
            // m_edemaDD
            // 
            this.m_edemaDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_edemaDD.DropDownWidth = 176;
            this.m_edemaDD.Location = new System.Drawing.Point(132, 251);
            this.m_edemaDD.Name = "m_edemaDD";
            this.m_edemaDD.Size = new System.Drawing.Size(176, 21);
            this.m_edemaDD.TabIndex = 75;
            // 
            // m_pallorDD
            // 
            this.m_pallorDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_pallorDD.DropDownWidth = 176;
            this.m_pallorDD.Location = new System.Drawing.Point(132, 223);
            this.m_pallorDD.Name = "m_pallorDD";
            this.m_pallorDD.Size = new System.Drawing.Size(176, 21);
            this.m_pallorDD.TabIndex = 65;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(21, 251);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(46, 16);
            this.kryptonLabel13.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel13.TabIndex = 23;
            this.kryptonLabel13.Values.Text = "Edema";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(21, 223);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(39, 16);
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel12.TabIndex = 21;
            this.kryptonLabel12.Values.Text = "Pallor";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(21, 195);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(86, 16);
            this.kryptonLabel11.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel11.TabIndex = 19;
            this.kryptonLabel11.Values.Text = " B.P. (diastolic)";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(237, 142);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(86, 16);
            this.kryptonLabel10.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel10.TabIndex = 18;
            this.kryptonLabel10.Values.Text = "Breaths/Minute";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(238, 111);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(76, 16);
            this.kryptonLabel9.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel9.TabIndex = 17;
            this.kryptonLabel9.Values.Text = "Beats/Minute";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(21, 167);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(82, 16);
            this.kryptonLabel8.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel8.TabIndex = 15;
            this.kryptonLabel8.Values.Text = " B.P. (systolic)";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(21, 139);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(68, 16);
            this.kryptonLabel7.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel7.TabIndex = 13;
            this.kryptonLabel7.Values.Text = "Respiration";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(21, 111);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(39, 16);
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.TabIndex = 11;
            this.kryptonLabel6.Values.Text = "Pulse";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(21, 80);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(39, 16);
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel5.TabIndex = 9;
            this.kryptonLabel5.Values.Text = "Temp";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(388, 50);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(30, 16);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.TabIndex = 7;
            this.kryptonLabel4.Values.Text = "BMI";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(388, 18);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(33, 16);
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "BSA";
            // 
            // m_heightUnitDD
            // 
            this.m_heightUnitDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_heightUnitDD.DropDownWidth = 121;
            this.m_heightUnitDD.Items.AddRange(new object[] {
            "Inch",
            "Cm"});
            this.m_heightUnitDD.Location = new System.Drawing.Point(238, 6);
            this.m_heightUnitDD.Name = "m_heightUnitDD";
            this.m_heightUnitDD.Size = new System.Drawing.Size(95, 21);
            this.m_heightUnitDD.TabIndex = 11;
            this.m_heightUnitDD.SelectedIndexChanged += new System.EventHandler(this.HandleHeightUnitChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(21, 50);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(45, 16);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Weight";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(21, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(43, 16);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Height";
            // 
            // m_heightTranslation
            // 
            this.m_heightTranslation.Location = new System.Drawing.Point(131, 30);
            this.m_heightTranslation.Name = "m_heightTranslation";
            this.m_heightTranslation.Size = new System.Drawing.Size(43, 16);
            this.m_heightTranslation.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_heightTranslation.TabIndex = 102;
            this.m_heightTranslation.Values.Text = "Height";
            // 
            // ExaminationGeneralCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonHeader1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ExaminationGeneralCnt";
            this.Size = new System.Drawing.Size(810, 556);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tempDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lymphadenopahyDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_clubbingDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_icterusDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cyanosisDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_edemaDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pallorDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_heightUnitDD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_heightUnitDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_pallorDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_edemaDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_cyanosisDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_lymphadenopahyDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_clubbingDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_icterusDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_otherTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_tempDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_bsaNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_bmiNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_weightNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_heightNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_pulseNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_respirationNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_bpDiaNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_bpSysNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_oxyNB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_heightTranslation;
    }
}
