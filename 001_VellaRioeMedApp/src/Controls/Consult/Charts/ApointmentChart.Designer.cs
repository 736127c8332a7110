namespace VellaRio.eMedApp.Controls.Consult.Charts
{
    partial class ApointmentChart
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
            this.components = new System.ComponentModel.Container();
            this.m_timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // m_timer
            // 
            this.m_timer.Interval = 60000;
            // 
            // ApointmentChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "ApointmentChart";
            this.Size = new System.Drawing.Size(229, 172);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer m_timer;
    }
}
