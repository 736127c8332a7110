namespace VellaRio.eMedApp.Forms.UserManagement
{
    partial class AdvPhyCtl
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_firstname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_middleName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_lastname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_display = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_dob = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_male = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_female = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_council = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_signingPhy = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_degree = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_speciality = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_signingPhy)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel1.Controls.Add(this.m_speciality);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel1.Controls.Add(this.m_degree);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel1.Controls.Add(this.m_signingPhy);
            this.kryptonPanel1.Controls.Add(this.m_council);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel1.Controls.Add(this.m_female);
            this.kryptonPanel1.Controls.Add(this.m_male);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.m_dob);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.m_display);
            this.kryptonPanel1.Controls.Add(this.m_lastname);
            this.kryptonPanel1.Controls.Add(this.m_middleName);
            this.kryptonPanel1.Controls.Add(this.m_firstname);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(509, 511);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(41, 43);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "First Name : ";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(41, 80);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Middle Name : ";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(41, 121);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(74, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Last Name : ";
            // 
            // m_firstname
            // 
            this.m_firstname.Location = new System.Drawing.Point(183, 45);
            this.m_firstname.Name = "m_firstname";
            this.m_firstname.Size = new System.Drawing.Size(224, 20);
            this.m_firstname.TabIndex = 5;
            // 
            // m_middleName
            // 
            this.m_middleName.Location = new System.Drawing.Point(183, 80);
            this.m_middleName.Name = "m_middleName";
            this.m_middleName.Size = new System.Drawing.Size(224, 20);
            this.m_middleName.TabIndex = 10;
            // 
            // m_lastname
            // 
            this.m_lastname.Location = new System.Drawing.Point(183, 121);
            this.m_lastname.Name = "m_lastname";
            this.m_lastname.Size = new System.Drawing.Size(224, 20);
            this.m_lastname.TabIndex = 15;
            // 
            // m_display
            // 
            this.m_display.Location = new System.Drawing.Point(183, 168);
            this.m_display.Name = "m_display";
            this.m_display.Size = new System.Drawing.Size(224, 20);
            this.m_display.TabIndex = 20;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(41, 168);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(92, 20);
            this.kryptonLabel4.TabIndex = 7;
            this.kryptonLabel4.Values.Text = "Display Name : ";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(41, 211);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel5.TabIndex = 21;
            this.kryptonLabel5.Values.Text = "Date Of Birth : ";
            // 
            // m_dob
            // 
            this.m_dob.CalendarTodayDate = new System.DateTime(2012, 10, 27, 0, 0, 0, 0);
            this.m_dob.CustomFormat = "dd/MM/yyyy";
            this.m_dob.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_dob.Location = new System.Drawing.Point(183, 210);
            this.m_dob.Name = "m_dob";
            this.m_dob.Size = new System.Drawing.Size(224, 21);
            this.m_dob.TabIndex = 25;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(44, 249);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(57, 20);
            this.kryptonLabel6.TabIndex = 23;
            this.kryptonLabel6.Values.Text = "Gender : ";
            // 
            // m_male
            // 
            this.m_male.Checked = true;
            this.m_male.Location = new System.Drawing.Point(183, 249);
            this.m_male.Name = "m_male";
            this.m_male.Size = new System.Drawing.Size(49, 20);
            this.m_male.TabIndex = 30;
            this.m_male.Values.Text = "Male";
            // 
            // m_female
            // 
            this.m_female.Location = new System.Drawing.Point(269, 249);
            this.m_female.Name = "m_female";
            this.m_female.Size = new System.Drawing.Size(61, 20);
            this.m_female.TabIndex = 35;
            this.m_female.Values.Text = "Female";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(44, 290);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(126, 20);
            this.kryptonLabel7.TabIndex = 26;
            this.kryptonLabel7.Values.Text = "Council Registration : ";
            // 
            // m_council
            // 
            this.m_council.Location = new System.Drawing.Point(183, 290);
            this.m_council.Name = "m_council";
            this.m_council.Size = new System.Drawing.Size(224, 20);
            this.m_council.TabIndex = 40;
            // 
            // m_signingPhy
            // 
            this.m_signingPhy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_signingPhy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_signingPhy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_signingPhy.DropDownWidth = 224;
            this.m_signingPhy.Location = new System.Drawing.Point(183, 331);
            this.m_signingPhy.Name = "m_signingPhy";
            this.m_signingPhy.Size = new System.Drawing.Size(224, 21);
            this.m_signingPhy.TabIndex = 50;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(41, 332);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(81, 20);
            this.kryptonLabel8.TabIndex = 29;
            this.kryptonLabel8.Values.Text = "Signing Phy : ";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(183, 455);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(224, 40);
            this.kryptonButton1.TabIndex = 100;
            this.kryptonButton1.Values.Text = "SAVE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(41, 375);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(56, 20);
            this.kryptonLabel9.TabIndex = 101;
            this.kryptonLabel9.Values.Text = "Degree : ";
            // 
            // m_degree
            // 
            this.m_degree.Location = new System.Drawing.Point(183, 375);
            this.m_degree.Name = "m_degree";
            this.m_degree.Size = new System.Drawing.Size(224, 20);
            this.m_degree.TabIndex = 55;
            this.m_degree.Text = "MD.";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(41, 416);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(68, 20);
            this.kryptonLabel10.TabIndex = 103;
            this.kryptonLabel10.Values.Text = "Speciality : ";
            // 
            // m_speciality
            // 
            this.m_speciality.Location = new System.Drawing.Point(183, 416);
            this.m_speciality.Name = "m_speciality";
            this.m_speciality.Size = new System.Drawing.Size(224, 20);
            this.m_speciality.TabIndex = 60;
            this.m_speciality.Text = "Reumatologist";
            // 
            // AdvPhyCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "AdvPhyCtl";
            this.Size = new System.Drawing.Size(509, 511);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_signingPhy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_display;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_lastname;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_middleName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_firstname;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_dob;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_female;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_male;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_council;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_signingPhy;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_speciality;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_degree;
    }
}
