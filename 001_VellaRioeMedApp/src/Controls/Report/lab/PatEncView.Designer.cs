namespace VellaRio.eMedApp.Controls.Report.lab
{
    partial class PatEncView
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
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.SuspendLayout();
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(298, 248);
            this.eMedGrid1.TabIndex = 0;
            // 
            // PatEncView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Name = "PatEncView";
            this.Size = new System.Drawing.Size(298, 248);
            this.ResumeLayout(false);
        }

        #endregion

        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
    }
}
