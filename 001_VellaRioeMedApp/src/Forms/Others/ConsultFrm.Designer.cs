namespace VellaRio.eMedApp.Forms.Others
{
    partial class ConsultFrm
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
            this.consultMainCtr1 = new VellaRio.eMedApp.Controls.Consult.ConsultMainCtr();
            this.SuspendLayout();
            // 
            // consultMainCtr1
            // 
            this.consultMainCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consultMainCtr1.Location = new System.Drawing.Point(0, 0);
            this.consultMainCtr1.Name = "consultMainCtr1";
            this.consultMainCtr1.Size = new System.Drawing.Size(1024, 700);
            this.consultMainCtr1.TabIndex = 0;
            // 
            // ConsultFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.consultMainCtr1);
            this.Name = "ConsultFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consultation";
            this.ResumeLayout(false);
        }

        private VellaRio.eMedApp.Controls.Consult.ConsultMainCtr consultMainCtr1;
    }
}
