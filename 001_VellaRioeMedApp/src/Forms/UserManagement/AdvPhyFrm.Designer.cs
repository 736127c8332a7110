namespace VellaRio.eMedApp.Forms.UserManagement
{
    partial class AdvPhyFrm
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
            this.advPhyCtl1 = new VellaRio.eMedApp.Forms.UserManagement.AdvPhyCtl();
            this.SuspendLayout();
            // 
            // advPhyCtl1
            // 
            this.advPhyCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advPhyCtl1.Location = new System.Drawing.Point(0, 0);
            this.advPhyCtl1.Name = "advPhyCtl1";
            this.advPhyCtl1.Size = new System.Drawing.Size(509, 511);
            this.advPhyCtl1.TabIndex = 0;
            // 
            // AdvPhyFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 511);
            this.Controls.Add(this.advPhyCtl1);
            this.Name = "AdvPhyFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Physician Profile";
            this.ResumeLayout(false);

        }

        private VellaRio.eMedApp.Forms.UserManagement.AdvPhyCtl advPhyCtl1;
    }
}
