namespace VellaRio.eMedApp.Controls.Consult
{
    partial class HospAdmitCtrl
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
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_hospitalDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_roomDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_bedDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_consultantDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_ipNoTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_admitDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_insuranceTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_notesTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_hospitalDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_roomDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bedDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_consultantDD)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_hospitalDD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_roomDD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.m_bedDD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.m_consultantDD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.m_ipNoTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.m_admitDate);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel1.Controls.Add(this.m_insuranceTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel1.Controls.Add(this.m_notesTB);
            this.kryptonPanel1.Controls.Add(this.m_saveBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(620, 469);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(620, 31);
            this.kryptonHeader1.TabIndex = 17;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Hospital Admission";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 45);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Hospital :";
            // 
            // m_hospitalDD
            // 
            this.m_hospitalDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_hospitalDD.Location = new System.Drawing.Point(150, 45);
            this.m_hospitalDD.Name = "m_hospitalDD";
            this.m_hospitalDD.Size = new System.Drawing.Size(445, 21);
            this.m_hospitalDD.TabIndex = 1;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(20, 76);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Room :";
            // 
            // m_roomDD
            // 
            this.m_roomDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_roomDD.Location = new System.Drawing.Point(150, 76);
            this.m_roomDD.Name = "m_roomDD";
            this.m_roomDD.Size = new System.Drawing.Size(445, 21);
            this.m_roomDD.TabIndex = 3;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(20, 107);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Bed :";
            // 
            // m_bedDD
            // 
            this.m_bedDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_bedDD.Location = new System.Drawing.Point(150, 107);
            this.m_bedDD.Name = "m_bedDD";
            this.m_bedDD.Size = new System.Drawing.Size(445, 21);
            this.m_bedDD.TabIndex = 5;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(20, 138);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Consultant :";
            // 
            // m_consultantDD
            // 
            this.m_consultantDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_consultantDD.Location = new System.Drawing.Point(150, 138);
            this.m_consultantDD.Name = "m_consultantDD";
            this.m_consultantDD.Size = new System.Drawing.Size(445, 21);
            this.m_consultantDD.TabIndex = 7;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(20, 169);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel5.TabIndex = 8;
            this.kryptonLabel5.Values.Text = "In-patient No. :";
            // 
            // m_ipNoTB
            // 
            this.m_ipNoTB.Location = new System.Drawing.Point(150, 169);
            this.m_ipNoTB.Name = "m_ipNoTB";
            this.m_ipNoTB.Size = new System.Drawing.Size(445, 20);
            this.m_ipNoTB.TabIndex = 9;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(20, 199);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel6.TabIndex = 10;
            this.kryptonLabel6.Values.Text = "Admitted on :";
            // 
            // m_admitDate
            // 
            this.m_admitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_admitDate.Location = new System.Drawing.Point(150, 199);
            this.m_admitDate.Name = "m_admitDate";
            this.m_admitDate.Size = new System.Drawing.Size(445, 20);
            this.m_admitDate.TabIndex = 11;
            this.m_admitDate.CustomFormat = "dd/MM/yyyy HH:mm";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(20, 229);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel7.TabIndex = 12;
            this.kryptonLabel7.Values.Text = "Insurance Policy :";
            // 
            // m_insuranceTB
            // 
            this.m_insuranceTB.Location = new System.Drawing.Point(150, 229);
            this.m_insuranceTB.Name = "m_insuranceTB";
            this.m_insuranceTB.Size = new System.Drawing.Size(445, 20);
            this.m_insuranceTB.TabIndex = 13;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(20, 259);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel8.TabIndex = 14;
            this.kryptonLabel8.Values.Text = "Admission Notes :";
            // 
            // m_notesTB
            // 
            this.m_notesTB.Multiline = true;
            this.m_notesTB.Location = new System.Drawing.Point(150, 259);
            this.m_notesTB.Name = "m_notesTB";
            this.m_notesTB.Size = new System.Drawing.Size(445, 150);
            this.m_notesTB.TabIndex = 15;
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(505, 424);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(90, 25);
            this.m_saveBT.TabIndex = 16;
            this.m_saveBT.Values.Text = "Save";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // HospAdmitCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "HospAdmitCtrl";
            this.Size = new System.Drawing.Size(620, 469);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_hospitalDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_roomDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bedDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_consultantDD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_hospitalDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_roomDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_bedDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_consultantDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_ipNoTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_admitDate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_insuranceTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_notesTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
    }
}
