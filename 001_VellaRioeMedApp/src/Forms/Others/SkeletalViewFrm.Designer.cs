namespace VellaRio.eMedApp.Forms.Others
{
    partial class SkeletalViewFrm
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
            this.skeletalViewCtr1 = new VellaRio.eMedApp.Controls.Consult.SkeletalViewCtr();
            this.SuspendLayout();
            // 
            // skeletalViewCtr1
            // 
            this.skeletalViewCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skeletalViewCtr1.Location = new System.Drawing.Point(0, 0);
            this.skeletalViewCtr1.Name = "skeletalViewCtr1";
            this.skeletalViewCtr1.ShowSelection = false;
            this.skeletalViewCtr1.Size = new System.Drawing.Size(983, 565);
            this.skeletalViewCtr1.TabIndex = 0;
            this.skeletalViewCtr1.VisitId = 0L;
            // 
            // SkeletalViewFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 565);
            this.Controls.Add(this.skeletalViewCtr1);
            this.Name = "SkeletalViewFrm";
            this.Text = "SkeletalViewFrm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            this.ResumeLayout(false);
        }

        private VellaRio.eMedApp.Controls.Consult.SkeletalViewCtr skeletalViewCtr1;
    }
}
