namespace VellaRio.eMedApp.Controls.Reception
{
    partial class RegisterPatientCnt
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
            this.searchHeaderCnt1 = new VellaRio.eMedApp.Controls.Common.SearchHeaderCnt();
            this.m_patientHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_patmasterPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.patMasterControl1 = new VellaRio.eMedApp.Controls.Consult.PatMasterControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_patmasterPanel)).BeginInit();
            this.m_patmasterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchHeaderCnt1
            // 
            this.searchHeaderCnt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchHeaderCnt1.Location = new System.Drawing.Point(0, 0);
            this.searchHeaderCnt1.Name = "searchHeaderCnt1";
            this.searchHeaderCnt1.NeedsAutoSearch = false;
            this.searchHeaderCnt1.Size = new System.Drawing.Size(756, 134);
            this.searchHeaderCnt1.TabIndex = 0;
            // 
            // m_patientHeader
            // 
            this.m_patientHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_patientHeader.Location = new System.Drawing.Point(0, 134);
            this.m_patientHeader.Name = "m_patientHeader";
            this.m_patientHeader.Size = new System.Drawing.Size(756, 36);
            this.m_patientHeader.TabIndex = 2;
            this.m_patientHeader.Values.Description = "";
            this.m_patientHeader.Values.Heading = "Create New Patient";
            this.m_patientHeader.Values.Image = global::VellaRio.eMedApp.Properties.Resources.PatientFemale;
            // 
            // m_patmasterPanel
            // 
            this.m_patmasterPanel.Controls.Add(this.patMasterControl1);
            this.m_patmasterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_patmasterPanel.Location = new System.Drawing.Point(0, 170);
            this.m_patmasterPanel.Name = "m_patmasterPanel";
            this.m_patmasterPanel.Size = new System.Drawing.Size(756, 466);
            this.m_patmasterPanel.TabIndex = 3;
            // 
            // patMasterControl1
            // 
            this.patMasterControl1.CanEdit = true;
            this.patMasterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patMasterControl1.IsValidationNeeded = true;
            this.patMasterControl1.Location = new System.Drawing.Point(0, 0);
            this.patMasterControl1.Name = "patMasterControl1";
            this.patMasterControl1.PatientId = null;
            this.patMasterControl1.Size = new System.Drawing.Size(756, 466);
            this.patMasterControl1.TabIndex = 0;
            // 
            // RegisterPatientCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_patmasterPanel);
            this.Controls.Add(this.m_patientHeader);
            this.Controls.Add(this.searchHeaderCnt1);
            this.Name = "RegisterPatientCnt";
            this.Size = new System.Drawing.Size(756, 636);
            ((System.ComponentModel.ISupportInitialize)(this.m_patmasterPanel)).EndInit();
            this.m_patmasterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VellaRio.eMedApp.Controls.Common.SearchHeaderCnt searchHeaderCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader m_patientHeader;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_patmasterPanel;
        private VellaRio.eMedApp.Controls.Consult.PatMasterControl patMasterControl1;
    }
}
