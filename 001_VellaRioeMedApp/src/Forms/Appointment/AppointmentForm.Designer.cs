namespace VellaRio.eMedApp.Forms.Appointment
{
    partial class AppointmentForm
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
            this.physicianAppointmentCnt1 = new VellaRio.eMedApp.Controls.Common.PhysicianAppointmentCnt();
            this.SuspendLayout();
            // 
            // physicianAppointmentCnt1
            // 
            this.physicianAppointmentCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.physicianAppointmentCnt1.Location = new System.Drawing.Point(0, 0);
            this.physicianAppointmentCnt1.Name = "physicianAppointmentCnt1";
            this.physicianAppointmentCnt1.Size = new System.Drawing.Size(1000, 640);
            this.physicianAppointmentCnt1.TabIndex = 0;
            // 
            // AppointmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.physicianAppointmentCnt1);
            this.Name = "AppointmentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Appointments";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            this.ResumeLayout(false);
        }

        private VellaRio.eMedApp.Controls.Common.PhysicianAppointmentCnt physicianAppointmentCnt1;
    }
}
