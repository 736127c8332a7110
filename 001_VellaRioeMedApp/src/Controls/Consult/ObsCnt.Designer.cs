namespace VellaRio.eMedApp.Controls.Consult
{
    partial class ObsCnt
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
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_livingChildrenNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_stillBirthNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_abortionMPTNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_abortionNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_parityNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_gravitaNB = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeader2 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_menstKnownCB = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_menstDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.m_amenorrheaDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_dysmenorrheaDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_amountDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_regularityDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_cycleLengthDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_flowDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_amenorrheaDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dysmenorrheaDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_amountDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_regularityDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cycleLengthDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_flowDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel2.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(970, 385);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(542, 0);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_livingChildrenNB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_stillBirthNB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_abortionMPTNB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_abortionNB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_parityNB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_gravitaNB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel13);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonHeader2);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(428, 385);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(192, 255, 192);
            this.kryptonGroupBox2.TabIndex = 1;
            this.kryptonGroupBox2.Values.Heading = "";
            // 
            // m_livingChildrenNB
            // 
            this.m_livingChildrenNB.Location = new System.Drawing.Point(328, 235);
            this.m_livingChildrenNB.Name = "m_livingChildrenNB";
            this.m_livingChildrenNB.Size = new System.Drawing.Size(71, 22);
            this.m_livingChildrenNB.TabIndex = 75;
            // 
            // m_stillBirthNB
            // 
            this.m_stillBirthNB.Location = new System.Drawing.Point(328, 198);
            this.m_stillBirthNB.Name = "m_stillBirthNB";
            this.m_stillBirthNB.Size = new System.Drawing.Size(71, 22);
            this.m_stillBirthNB.TabIndex = 70;
            // 
            // m_abortionMPTNB
            // 
            this.m_abortionMPTNB.Location = new System.Drawing.Point(328, 160);
            this.m_abortionMPTNB.Name = "m_abortionMPTNB";
            this.m_abortionMPTNB.Size = new System.Drawing.Size(71, 22);
            this.m_abortionMPTNB.TabIndex = 65;
            // 
            // m_abortionNB
            // 
            this.m_abortionNB.Location = new System.Drawing.Point(328, 124);
            this.m_abortionNB.Name = "m_abortionNB";
            this.m_abortionNB.Size = new System.Drawing.Size(71, 22);
            this.m_abortionNB.TabIndex = 60;
            // 
            // m_parityNB
            // 
            this.m_parityNB.Location = new System.Drawing.Point(328, 85);
            this.m_parityNB.Name = "m_parityNB";
            this.m_parityNB.Size = new System.Drawing.Size(71, 22);
            this.m_parityNB.TabIndex = 55;
            // 
            // m_gravitaNB
            // 
            this.m_gravitaNB.Location = new System.Drawing.Point(328, 48);
            this.m_gravitaNB.Name = "m_gravitaNB";
            this.m_gravitaNB.Size = new System.Drawing.Size(71, 22);
            this.m_gravitaNB.TabIndex = 50;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(16, 235);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(92, 20);
            this.kryptonLabel13.TabIndex = 7;
            this.kryptonLabel13.Values.Text = "Living Children";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(16, 198);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel12.TabIndex = 6;
            this.kryptonLabel12.Values.Text = "Still Births";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(16, 160);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(87, 20);
            this.kryptonLabel11.TabIndex = 5;
            this.kryptonLabel11.Values.Text = "Abortion MTP";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(16, 124);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(314, 20);
            this.kryptonLabel10.TabIndex = 4;
            this.kryptonLabel10.Values.Text = "Abortion Spontaneous  (# of times aborted <20 weeks )";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(16, 87);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(251, 20);
            this.kryptonLabel9.TabIndex = 3;
            this.kryptonLabel9.Values.Text = "Parity (# of times delivered in 3rd trimester )";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(16, 50);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(176, 20);
            this.kryptonLabel8.TabIndex = 2;
            this.kryptonLabel8.Values.Text = "Gravida (# of times conceived)";
            // 
            // kryptonHeader2
            // 
            this.kryptonHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader2.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader2.Name = "kryptonHeader2";
            this.kryptonHeader2.Size = new System.Drawing.Size(424, 31);
            this.kryptonHeader2.TabIndex = 0;
            this.kryptonHeader2.Values.Description = "";
            this.kryptonHeader2.Values.Heading = "Obstetrics";
            this.kryptonHeader2.Values.Image = null;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_menstKnownCB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_menstDate);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_amenorrheaDD);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_dysmenorrheaDD);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_amountDD);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_regularityDD);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_cycleLengthDD);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_flowDD);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonHeader1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(446, 385);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(255, 192, 128);
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Values.Heading = "";
            // 
            // m_menstKnownCB
            // 
            this.m_menstKnownCB.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_menstKnownCB.Location = new System.Drawing.Point(359, 50);
            this.m_menstKnownCB.Name = "m_menstKnownCB";
            this.m_menstKnownCB.Size = new System.Drawing.Size(85, 20);
            this.m_menstKnownCB.TabIndex = 11;
            this.m_menstKnownCB.Text = "Not Known";
            this.m_menstKnownCB.Values.Text = "Not Known";
            this.m_menstKnownCB.CheckedChanged += new System.EventHandler(this.HandleOnKnownChecked);
            // 
            // m_menstDate
            // 
            this.m_menstDate.CustomFormat = "dd/MM/yyyy";
            this.m_menstDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_menstDate.Location = new System.Drawing.Point(157, 50);
            this.m_menstDate.Name = "m_menstDate";
            this.m_menstDate.Size = new System.Drawing.Size(195, 21);
            this.m_menstDate.TabIndex = 10;
            // 
            // m_amenorrheaDD
            // 
            this.m_amenorrheaDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_amenorrheaDD.DropDownWidth = 195;
            this.m_amenorrheaDD.Location = new System.Drawing.Point(157, 267);
            this.m_amenorrheaDD.Name = "m_amenorrheaDD";
            this.m_amenorrheaDD.Size = new System.Drawing.Size(195, 21);
            this.m_amenorrheaDD.TabIndex = 45;
            // 
            // m_dysmenorrheaDD
            // 
            this.m_dysmenorrheaDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_dysmenorrheaDD.DropDownWidth = 195;
            this.m_dysmenorrheaDD.Location = new System.Drawing.Point(157, 232);
            this.m_dysmenorrheaDD.Name = "m_dysmenorrheaDD";
            this.m_dysmenorrheaDD.Size = new System.Drawing.Size(195, 21);
            this.m_dysmenorrheaDD.TabIndex = 40;
            // 
            // m_amountDD
            // 
            this.m_amountDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_amountDD.DropDownWidth = 195;
            this.m_amountDD.Location = new System.Drawing.Point(157, 195);
            this.m_amountDD.Name = "m_amountDD";
            this.m_amountDD.Size = new System.Drawing.Size(195, 21);
            this.m_amountDD.TabIndex = 30;
            // 
            // m_regularityDD
            // 
            this.m_regularityDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_regularityDD.DropDownWidth = 195;
            this.m_regularityDD.Location = new System.Drawing.Point(157, 157);
            this.m_regularityDD.Name = "m_regularityDD";
            this.m_regularityDD.Size = new System.Drawing.Size(195, 21);
            this.m_regularityDD.TabIndex = 25;
            // 
            // m_cycleLengthDD
            // 
            this.m_cycleLengthDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cycleLengthDD.DropDownWidth = 195;
            this.m_cycleLengthDD.Location = new System.Drawing.Point(157, 121);
            this.m_cycleLengthDD.Name = "m_cycleLengthDD";
            this.m_cycleLengthDD.Size = new System.Drawing.Size(195, 21);
            this.m_cycleLengthDD.TabIndex = 20;
            // 
            // m_flowDD
            // 
            this.m_flowDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_flowDD.DropDownWidth = 195;
            this.m_flowDD.Location = new System.Drawing.Point(157, 87);
            this.m_flowDD.Name = "m_flowDD";
            this.m_flowDD.Size = new System.Drawing.Size(195, 21);
            this.m_flowDD.TabIndex = 15;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(14, 267);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(78, 20);
            this.kryptonLabel7.TabIndex = 7;
            this.kryptonLabel7.Values.Text = "Amenorrhea";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(14, 232);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(90, 20);
            this.kryptonLabel6.TabIndex = 6;
            this.kryptonLabel6.Values.Text = "Dysmenorrhea";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(14, 195);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(55, 20);
            this.kryptonLabel5.TabIndex = 5;
            this.kryptonLabel5.Values.Text = "Amount";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(14, 157);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel4.TabIndex = 4;
            this.kryptonLabel4.Values.Text = "Regularity";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(14, 121);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel3.TabIndex = 3;
            this.kryptonLabel3.Values.Text = "Cycle Length";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(14, 87);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(36, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Flow";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 50);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(129, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Last Menstural Period";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(442, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Mensturation";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 385);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(970, 55);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonButton1.Location = new System.Drawing.Point(0, 0);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(970, 55);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Values.Text = "SAVE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // ObsCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ObsCnt";
            this.Size = new System.Drawing.Size(970, 440);
            this.Resize += new System.EventHandler(this.HandleOnResize);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_amenorrheaDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dysmenorrheaDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_amountDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_regularityDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cycleLengthDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_flowDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_amenorrheaDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_dysmenorrheaDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_amountDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_regularityDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_cycleLengthDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_flowDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_menstDate;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_menstKnownCB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_livingChildrenNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_stillBirthNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_abortionMPTNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_abortionNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_parityNB;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_gravitaNB;
    }
}
