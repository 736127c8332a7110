namespace VellaRio.eMedApp.Controls.Report
{
    partial class ClinicalReportCtr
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.searchControlHeaderDisplay1 = new VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay();
            this.patientVisitsCtr1 = new VellaRio.eMedApp.Controls.Consult.PatientVisitsCtr();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.patientVisitsCtr1);
            this.kryptonPanel1.Controls.Add(this.searchControlHeaderDisplay1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(964, 475);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // searchControlHeaderDisplay1
            // 
            this.searchControlHeaderDisplay1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControlHeaderDisplay1.Location = new System.Drawing.Point(0, 0);
            this.searchControlHeaderDisplay1.Name = "searchControlHeaderDisplay1";
            this.searchControlHeaderDisplay1.PatientMaster = null;
            this.searchControlHeaderDisplay1.Size = new System.Drawing.Size(964, 171);
            this.searchControlHeaderDisplay1.TabIndex = 0;
            this.searchControlHeaderDisplay1.OnSearchComplete += new VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay.AfterSearch(this.HandleOnSearchComplete);
            // 
            // patientVisitsCtr1
            // 
            this.patientVisitsCtr1.ConsultFile = null;
            this.patientVisitsCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientVisitsCtr1.Location = new System.Drawing.Point(0, 171);
            this.patientVisitsCtr1.Name = "patientVisitsCtr1";
            this.patientVisitsCtr1.PatientMaster = null;
            this.patientVisitsCtr1.Size = new System.Drawing.Size(964, 304);
            this.patientVisitsCtr1.TabIndex = 1;
            // 
            // ClinicalReportCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ClinicalReportCtr";
            this.Size = new System.Drawing.Size(964, 475);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay searchControlHeaderDisplay1;
        private VellaRio.eMedApp.Controls.Consult.PatientVisitsCtr patientVisitsCtr1;
    }
}
