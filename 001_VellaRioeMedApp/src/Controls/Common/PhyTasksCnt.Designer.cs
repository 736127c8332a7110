namespace VellaRio.eMedApp.Controls.Common
{
    partial class PhyTasksCnt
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
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.SuspendLayout();
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "My tasks : ";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.Size = new System.Drawing.Size(299, 149);
            this.eMedGrid1.TabIndex = 0;
            // 
            // PhyTasksCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Name = "PhyTasksCnt";
            this.Size = new System.Drawing.Size(299, 149);
            this.ResumeLayout(false);
        }

        private eMedGrid eMedGrid1;
    }
}
