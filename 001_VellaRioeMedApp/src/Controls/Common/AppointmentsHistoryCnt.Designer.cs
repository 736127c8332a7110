namespace VellaRio.eMedApp.Controls.Common
{
    partial class AppointmentsHistoryCnt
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
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedGrid1 = new eMedGrid();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 263);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(260, 50);
            this.kryptonPanel2.TabIndex = 7;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(260, 263);
            this.eMedGrid1.TabIndex = 8;
            // 
            // AppointmentsHistoryCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.kryptonPanel2);
            this.Name = "AppointmentsHistoryCnt";
            this.Size = new System.Drawing.Size(260, 313);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private eMedGrid eMedGrid1;
    }
}
