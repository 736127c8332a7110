namespace VellaRio.eMedApp.Controls.Common
{
    partial class SearchControlHeaderDisplay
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
            this.m_patientHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.searchHeaderCnt1 = new VellaRio.eMedApp.Controls.Common.SearchHeaderCnt();
            this.SuspendLayout();
            // 
            // searchHeaderCnt1
            // 
            this.searchHeaderCnt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchHeaderCnt1.Location = new System.Drawing.Point(0, 0);
            this.searchHeaderCnt1.Name = "searchHeaderCnt1";
            this.searchHeaderCnt1.Size = new System.Drawing.Size(903, 130);
            this.searchHeaderCnt1.TabIndex = 0;
            // 
            // m_patientHeader
            // 
            this.m_patientHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_patientHeader.Location = new System.Drawing.Point(0, 130);
            this.m_patientHeader.Name = "m_patientHeader";
            this.m_patientHeader.Size = new System.Drawing.Size(903, 36);
            this.m_patientHeader.TabIndex = 1;
            this.m_patientHeader.Values.Description = "";
            this.m_patientHeader.Values.Heading = "No patient selected";
            this.m_patientHeader.Values.Image = null;
            // 
            // SearchControlHeaderDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_patientHeader);
            this.Controls.Add(this.searchHeaderCnt1);
            this.Name = "SearchControlHeaderDisplay";
            this.Size = new System.Drawing.Size(903, 171);
            this.ResumeLayout(false);
        }

        private SearchHeaderCnt searchHeaderCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader m_patientHeader;
    }
}
