namespace VellaRio.eMedApp.Controls.Consult
{
    partial class PatientPhoto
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
            this.m_patientPic = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_patientPic)).BeginInit();
            this.SuspendLayout();
            // 
            // m_patientPic
            // 
            this.m_patientPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_patientPic.Image = global::VellaRio.eMedApp.Properties.Resources.defPatientImage;
            this.m_patientPic.InitialImage = global::VellaRio.eMedApp.Properties.Resources.defPatientImage;
            this.m_patientPic.Location = new System.Drawing.Point(0, 0);
            this.m_patientPic.Name = "m_patientPic";
            this.m_patientPic.Size = new System.Drawing.Size(320, 240);
            this.m_patientPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_patientPic.TabIndex = 0;
            this.m_patientPic.TabStop = false;
            // 
            // PatientPhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_patientPic);
            this.Name = "PatientPhoto";
            this.Size = new System.Drawing.Size(320, 240);
            ((System.ComponentModel.ISupportInitialize)(this.m_patientPic)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox m_patientPic;
    }
}
