namespace VellaRio.eMedApp.Controls.Common
{
    partial class MedicalPracticenerCnt
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_remarkTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_otherCB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_practiCB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_establishmentTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_speciallityDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_degreesTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_titleDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_lastNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_middleNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_firstNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_pracCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_mainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_residentialGB = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_residenceAddCnt = new VellaRio.eMedApp.Controls.Common.AddressCnt();
            this.m_clinicalGB = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_clinicAddressCtr = new VellaRio.eMedApp.Controls.Common.AddressCnt();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.m_personContactCt = new VellaRio.eMedApp.Controls.Common.PersonContactCnt();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_speciallityDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_titleDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.m_mainTabControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_residentialGB)).BeginInit();
            this.m_residentialGB.Panel.SuspendLayout();
            this.m_residentialGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_clinicalGB)).BeginInit();
            this.m_clinicalGB.Panel.SuspendLayout();
            this.m_clinicalGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            this.SuspendLayout();
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.kryptonPanel2);
            this.tabPage1.Controls.Add(this.kryptonPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(813, 517);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General Info";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // kryptonPanel2
            //
            this.kryptonPanel2.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel2.Controls.Add(this.m_otherCB);
            this.kryptonPanel2.Controls.Add(this.m_practiCB);
            this.kryptonPanel2.Controls.Add(this.m_establishmentTB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel2.Controls.Add(this.m_speciallityDD);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel2.Controls.Add(this.m_degreesTB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel2.Controls.Add(this.m_titleDD);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel2.Controls.Add(this.m_lastNameTB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.m_middleNameTB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.m_firstNameTB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel2.Controls.Add(this.m_pracCodeTB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(807, 452);
            this.kryptonPanel2.TabIndex = 1;
            //
            // kryptonGroupBox1
            //
            this.kryptonGroupBox1.Location = new System.Drawing.Point(456, 79);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            //
            // kryptonGroupBox1.Panel
            //
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_remarkTB);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(294, 201);
            this.kryptonGroupBox1.TabIndex = 75;
            this.kryptonGroupBox1.Text = "Remarks";
            this.kryptonGroupBox1.Values.Heading = "Remarks";
            //
            // m_remarkTB
            //
            this.m_remarkTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_remarkTB.Location = new System.Drawing.Point(0, 0);
            this.m_remarkTB.Multiline = true;
            this.m_remarkTB.Name = "m_remarkTB";
            this.m_remarkTB.Size = new System.Drawing.Size(290, 177);
            this.m_remarkTB.TabIndex = 80;
            //
            // m_otherCB
            //
            this.m_otherCB.Location = new System.Drawing.Point(390, 13);
            this.m_otherCB.Name = "m_otherCB";
            this.m_otherCB.Size = new System.Drawing.Size(54, 20);
            this.m_otherCB.TabIndex = 3;
            this.m_otherCB.Values.Text = "Other";
            //
            // m_practiCB
            //
            this.m_practiCB.Checked = true;
            this.m_practiCB.Location = new System.Drawing.Point(261, 13);
            this.m_practiCB.Name = "m_practiCB";
            this.m_practiCB.Size = new System.Drawing.Size(131, 20);
            this.m_practiCB.TabIndex = 2;
            this.m_practiCB.Values.Text = "Medical Practitioner";
            //
            // m_establishmentTB
            //
            this.m_establishmentTB.Location = new System.Drawing.Point(112, 258);
            this.m_establishmentTB.Name = "m_establishmentTB";
            this.m_establishmentTB.Size = new System.Drawing.Size(294, 20);
            this.m_establishmentTB.TabIndex = 70;
            //
            // kryptonLabel8
            //
            this.kryptonLabel8.Location = new System.Drawing.Point(31, 261);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(92, 20);
            this.kryptonLabel8.TabIndex = 16;
            this.kryptonLabel8.Values.Text = "Establishment :";
            //
            // m_speciallityDD
            //
            this.m_speciallityDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_speciallityDD.DropDownWidth = 121;
            this.m_speciallityDD.Location = new System.Drawing.Point(113, 223);
            this.m_speciallityDD.Name = "m_speciallityDD";
            this.m_speciallityDD.Size = new System.Drawing.Size(293, 21);
            this.m_speciallityDD.TabIndex = 60;
            //
            // kryptonLabel7
            //
            this.kryptonLabel7.Location = new System.Drawing.Point(30, 222);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(68, 20);
            this.kryptonLabel7.TabIndex = 14;
            this.kryptonLabel7.Values.Text = "Speciality :";
            //
            // m_degreesTB
            //
            this.m_degreesTB.Location = new System.Drawing.Point(112, 185);
            this.m_degreesTB.Name = "m_degreesTB";
            this.m_degreesTB.Size = new System.Drawing.Size(294, 20);
            this.m_degreesTB.TabIndex = 50;
            //
            // kryptonLabel6
            //
            this.kryptonLabel6.Location = new System.Drawing.Point(31, 188);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(61, 20);
            this.kryptonLabel6.TabIndex = 12;
            this.kryptonLabel6.Values.Text = "Degrees :";
            //
            // m_titleDD
            //
            this.m_titleDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_titleDD.DropDownWidth = 121;
            this.m_titleDD.Location = new System.Drawing.Point(114, 50);
            this.m_titleDD.Name = "m_titleDD";
            this.m_titleDD.Size = new System.Drawing.Size(121, 21);
            this.m_titleDD.TabIndex = 10;
            //
            // kryptonLabel5
            //
            this.kryptonLabel5.Location = new System.Drawing.Point(33, 57);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(40, 20);
            this.kryptonLabel5.TabIndex = 10;
            this.kryptonLabel5.Values.Text = "Title :";
            //
            // m_lastNameTB
            //
            this.m_lastNameTB.Location = new System.Drawing.Point(112, 153);
            this.m_lastNameTB.Name = "m_lastNameTB";
            this.m_lastNameTB.Size = new System.Drawing.Size(294, 20);
            this.m_lastNameTB.TabIndex = 40;
            //
            // kryptonLabel4
            //
            this.kryptonLabel4.Location = new System.Drawing.Point(31, 156);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(74, 20);
            this.kryptonLabel4.TabIndex = 8;
            this.kryptonLabel4.Values.Text = "Last Name :";
            //
            // m_middleNameTB
            //
            this.m_middleNameTB.Location = new System.Drawing.Point(112, 116);
            this.m_middleNameTB.Name = "m_middleNameTB";
            this.m_middleNameTB.Size = new System.Drawing.Size(294, 20);
            this.m_middleNameTB.TabIndex = 30;
            //
            // kryptonLabel2
            //
            this.kryptonLabel2.Location = new System.Drawing.Point(27, 119);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(94, 20);
            this.kryptonLabel2.TabIndex = 6;
            this.kryptonLabel2.Values.Text = " Middle Name :";
            //
            // m_firstNameTB
            //
            this.m_firstNameTB.Location = new System.Drawing.Point(113, 79);
            this.m_firstNameTB.Name = "m_firstNameTB";
            this.m_firstNameTB.Size = new System.Drawing.Size(294, 20);
            this.m_firstNameTB.TabIndex = 20;
            //
            // kryptonLabel3
            //
            this.kryptonLabel3.Location = new System.Drawing.Point(32, 82);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "First Name :";
            //
            // m_pracCodeTB
            //
            this.m_pracCodeTB.Location = new System.Drawing.Point(114, 10);
            this.m_pracCodeTB.Name = "m_pracCodeTB";
            this.m_pracCodeTB.ReadOnly = true;
            this.m_pracCodeTB.Size = new System.Drawing.Size(121, 20);
            this.m_pracCodeTB.TabIndex = 1;
            //
            // kryptonLabel1
            //
            this.kryptonLabel1.Location = new System.Drawing.Point(33, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(45, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Code :";
            //
            // kryptonPanel1
            //
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(3, 455);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(807, 59);
            this.kryptonPanel1.TabIndex = 0;
            //
            // kryptonButton1
            //
            this.kryptonButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonButton1.Location = new System.Drawing.Point(0, 0);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(807, 59);
            this.kryptonButton1.TabIndex = 90;
            this.kryptonButton1.Values.Text = "SAVE GENERAL INFO";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveGeneralInfoClick);
            //
            // m_mainTabControl
            //
            this.m_mainTabControl.Controls.Add(this.tabPage1);
            this.m_mainTabControl.Controls.Add(this.tabPage2);
            this.m_mainTabControl.Controls.Add(this.tabPage3);
            this.m_mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.m_mainTabControl.Name = "m_mainTabControl";
            this.m_mainTabControl.SelectedIndex = 0;
            this.m_mainTabControl.Size = new System.Drawing.Size(821, 543);
            this.m_mainTabControl.TabIndex = 0;
            this.m_mainTabControl.SelectedIndexChanged += new System.EventHandler(this.HandleOnTabChanged);
            this.m_mainTabControl.Resize += new System.EventHandler(this.HandleOnResize);
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.kryptonPanel4);
            this.tabPage2.Controls.Add(this.kryptonPanel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(813, 517);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Address";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // kryptonPanel4
            //
            this.kryptonPanel4.Controls.Add(this.m_residentialGB);
            this.kryptonPanel4.Controls.Add(this.m_clinicalGB);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel4.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(807, 452);
            this.kryptonPanel4.TabIndex = 1;
            //
            // m_residentialGB
            //
            this.m_residentialGB.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_residentialGB.Location = new System.Drawing.Point(417, 0);
            this.m_residentialGB.Name = "m_residentialGB";
            //
            // m_residentialGB.Panel
            //
            this.m_residentialGB.Panel.Controls.Add(this.m_residenceAddCnt);
            this.m_residentialGB.Size = new System.Drawing.Size(390, 452);
            this.m_residentialGB.TabIndex = 1;
            this.m_residentialGB.Text = "Residential Address";
            this.m_residentialGB.Values.Heading = "Residential Address";
            //
            // m_residenceAddCnt
            //
            this.m_residenceAddCnt.AddressID = null;
            this.m_residenceAddCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_residenceAddCnt.Location = new System.Drawing.Point(0, 0);
            this.m_residenceAddCnt.Name = "m_residenceAddCnt";
            this.m_residenceAddCnt.SelectDefault = true;
            this.m_residenceAddCnt.Size = new System.Drawing.Size(386, 428);
            this.m_residenceAddCnt.TabIndex = 0;
            //
            // m_clinicalGB
            //
            this.m_clinicalGB.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_clinicalGB.Location = new System.Drawing.Point(0, 0);
            this.m_clinicalGB.Name = "m_clinicalGB";
            //
            // m_clinicalGB.Panel
            //
            this.m_clinicalGB.Panel.Controls.Add(this.m_clinicAddressCtr);
            this.m_clinicalGB.Size = new System.Drawing.Size(390, 452);
            this.m_clinicalGB.TabIndex = 0;
            this.m_clinicalGB.Text = "Clinic Address";
            this.m_clinicalGB.Values.Heading = "Clinic Address";
            //
            // m_clinicAddressCtr
            //
            this.m_clinicAddressCtr.AddressID = null;
            this.m_clinicAddressCtr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_clinicAddressCtr.Location = new System.Drawing.Point(0, 0);
            this.m_clinicAddressCtr.Name = "m_clinicAddressCtr";
            this.m_clinicAddressCtr.SelectDefault = true;
            this.m_clinicAddressCtr.Size = new System.Drawing.Size(386, 428);
            this.m_clinicAddressCtr.TabIndex = 0;
            //
            // kryptonPanel3
            //
            this.kryptonPanel3.Controls.Add(this.kryptonButton2);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel3.Location = new System.Drawing.Point(3, 455);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(807, 59);
            this.kryptonPanel3.TabIndex = 0;
            //
            // kryptonButton2
            //
            this.kryptonButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonButton2.Location = new System.Drawing.Point(0, 0);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(807, 59);
            this.kryptonButton2.TabIndex = 0;
            this.kryptonButton2.Values.Text = "SAVE ADDRESS";
            this.kryptonButton2.Click += new System.EventHandler(this.HandleSaveAddressBT);
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.m_personContactCt);
            this.tabPage3.Controls.Add(this.kryptonPanel5);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(813, 517);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Contact";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // m_personContactCt
            //
            this.m_personContactCt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_personContactCt.HasSaveError = false;
            this.m_personContactCt.Location = new System.Drawing.Point(0, 0);
            this.m_personContactCt.Name = "m_personContactCt";
            this.m_personContactCt.PersonContactId = ((long)(0));
            this.m_personContactCt.Size = new System.Drawing.Size(813, 460);
            this.m_personContactCt.TabIndex = 1;
            //
            // kryptonPanel5
            //
            this.kryptonPanel5.Controls.Add(this.kryptonButton3);
            this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel5.Location = new System.Drawing.Point(0, 460);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.Size = new System.Drawing.Size(813, 57);
            this.kryptonPanel5.TabIndex = 0;
            //
            // kryptonButton3
            //
            this.kryptonButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonButton3.Location = new System.Drawing.Point(0, 0);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(813, 57);
            this.kryptonButton3.TabIndex = 0;
            this.kryptonButton3.Values.Text = "SAVE CONTACT DETAILS";
            this.kryptonButton3.Click += new System.EventHandler(this.HandleSaveContact);
            //
            // MedicalPracticenerCnt
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_mainTabControl);
            this.Name = "MedicalPracticenerCnt";
            this.Size = new System.Drawing.Size(821, 543);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_speciallityDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_titleDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.m_mainTabControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.m_residentialGB.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_residentialGB)).EndInit();
            this.m_residentialGB.ResumeLayout(false);
            this.m_clinicalGB.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_clinicalGB)).EndInit();
            this.m_clinicalGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_remarkTB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_otherCB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_practiCB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_establishmentTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_speciallityDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_degreesTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_titleDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_lastNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_middleNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_firstNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_pracCodeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private System.Windows.Forms.TabControl m_mainTabControl;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox m_clinicalGB;
        private AddressCnt m_clinicAddressCtr;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox m_residentialGB;
        private AddressCnt m_residenceAddCnt;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private PersonContactCnt m_personContactCt;







    }
}
