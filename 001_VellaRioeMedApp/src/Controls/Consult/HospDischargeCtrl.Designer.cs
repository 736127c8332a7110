namespace VellaRio.eMedApp.Controls.Consult
{
    partial class HospDischargeCtrl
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
            this.m_admissionTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_dischargedCB = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_dischargeDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_periodTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_notesTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_admissionTB);
            this.kryptonPanel1.Controls.Add(this.m_dischargedCB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.m_dischargeDate);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.m_periodTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.m_notesTB);
            this.kryptonPanel1.Controls.Add(this.m_saveBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(620, 405);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(620, 31);
            this.kryptonHeader1.TabIndex = 10;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Hospital Discharge";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 45);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Admission :";
            // 
            // m_admissionTB
            // 
            this.m_admissionTB.Location = new System.Drawing.Point(150, 45);
            this.m_admissionTB.Name = "m_admissionTB";
            this.m_admissionTB.Size = new System.Drawing.Size(445, 20);
            this.m_admissionTB.TabIndex = 1;
            this.m_admissionTB.ReadOnly = true;
            // 
            // m_dischargedCB
            // 
            this.m_dischargedCB.Location = new System.Drawing.Point(150, 75);
            this.m_dischargedCB.Name = "m_dischargedCB";
            this.m_dischargedCB.Size = new System.Drawing.Size(445, 20);
            this.m_dischargedCB.TabIndex = 2;
            this.m_dischargedCB.Values.Text = "Patient discharged";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(20, 105);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel3.TabIndex = 3;
            this.kryptonLabel3.Values.Text = "Discharged on :";
            // 
            // m_dischargeDate
            // 
            this.m_dischargeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_dischargeDate.Location = new System.Drawing.Point(150, 105);
            this.m_dischargeDate.Name = "m_dischargeDate";
            this.m_dischargeDate.Size = new System.Drawing.Size(445, 20);
            this.m_dischargeDate.TabIndex = 4;
            this.m_dischargeDate.CustomFormat = "dd/MM/yyyy HH:mm";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(20, 135);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel4.TabIndex = 5;
            this.kryptonLabel4.Values.Text = "Period of Stay :";
            // 
            // m_periodTB
            // 
            this.m_periodTB.Location = new System.Drawing.Point(150, 135);
            this.m_periodTB.Name = "m_periodTB";
            this.m_periodTB.Size = new System.Drawing.Size(445, 20);
            this.m_periodTB.TabIndex = 6;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(20, 165);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel5.TabIndex = 7;
            this.kryptonLabel5.Values.Text = "Discharge Notes :";
            // 
            // m_notesTB
            // 
            this.m_notesTB.Multiline = true;
            this.m_notesTB.Location = new System.Drawing.Point(150, 165);
            this.m_notesTB.Name = "m_notesTB";
            this.m_notesTB.Size = new System.Drawing.Size(445, 180);
            this.m_notesTB.TabIndex = 8;
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(505, 360);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(90, 25);
            this.m_saveBT.TabIndex = 9;
            this.m_saveBT.Values.Text = "Save";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // HospDischargeCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "HospDischargeCtrl";
            this.Size = new System.Drawing.Size(620, 405);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_admissionTB;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_dischargedCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_dischargeDate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_periodTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_notesTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
    }
}
