namespace VellaRio.eMedApp.Controls.Reception
{
    partial class ReceptionLeftMenu
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceptionLeftMenu));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.apointmentChart1 = new VellaRio.eMedApp.Controls.Consult.Charts.ApointmentChart();
            this.m_messageLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.m_aptLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel3);
            this.kryptonPanel1.Controls.Add(this.apointmentChart1);
            this.kryptonPanel1.Controls.Add(this.m_messageLink);
            this.kryptonPanel1.Controls.Add(this.m_aptLink);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(196, 330);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // apointmentChart1
            // 
            this.apointmentChart1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.apointmentChart1.EndDate = new System.DateTime(((long)(0)));
            this.apointmentChart1.Location = new System.Drawing.Point(0, 231);
            this.apointmentChart1.Name = "apointmentChart1";
            this.apointmentChart1.Size = new System.Drawing.Size(196, 99);
            this.apointmentChart1.StartDate = new System.DateTime(((long)(0)));
            this.apointmentChart1.TabIndex = 4;
            // 
            // m_messageLink
            // 
            this.m_messageLink.Location = new System.Drawing.Point(13, 163);
            this.m_messageLink.Name = "m_messageLink";
            this.m_messageLink.Size = new System.Drawing.Size(92, 34);
            this.m_messageLink.TabIndex = 3;
            this.m_messageLink.Values.Image = ((System.Drawing.Image)(resources.GetObject("m_messageLink.Values.Image")));
            this.m_messageLink.Values.Text = "Message";
            this.m_messageLink.LinkClicked += new System.EventHandler(this.HandleMessageLinkClicked);
            // 
            // m_aptLink
            // 
            this.m_aptLink.Location = new System.Drawing.Point(13, 77);
            this.m_aptLink.Name = "m_aptLink";
            this.m_aptLink.Size = new System.Drawing.Size(121, 34);
            this.m_aptLink.TabIndex = 2;
            this.m_aptLink.Values.Image = ((System.Drawing.Image)(resources.GetObject("m_aptLink.Values.Image")));
            this.m_aptLink.Values.Text = "Appointments";
            this.m_aptLink.LinkClicked += new System.EventHandler(this.HandleAppointmentClick);
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(13, 123);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(131, 34);
            this.kryptonLinkLabel2.TabIndex = 1;
            this.kryptonLinkLabel2.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLinkLabel2.Values.Image")));
            this.kryptonLinkLabel2.Values.Text = "Lab Result Entry";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.HandleLabResultClick);
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(13, 3);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(129, 34);
            this.kryptonLinkLabel1.TabIndex = 0;
            this.kryptonLinkLabel1.Values.Image = global::VellaRio.eMedApp.Properties.Resources.femalePatetient;
            this.kryptonLinkLabel1.Values.Text = "Register Patient";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.HandleRegisterPatientClick);
            // 
            // kryptonLinkLabel3
            // 
            this.kryptonLinkLabel3.Location = new System.Drawing.Point(13, 41);
            this.kryptonLinkLabel3.Name = "kryptonLinkLabel3";
            this.kryptonLinkLabel3.Size = new System.Drawing.Size(113, 34);
            this.kryptonLinkLabel3.TabIndex = 5;
            this.kryptonLinkLabel3.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLinkLabel3.Values.Image")));
            this.kryptonLinkLabel3.Values.Text = "Patient Visits";
            this.kryptonLinkLabel3.LinkClicked += new System.EventHandler(this.HandlePatientVisitsClick);
            // 
            // ReceptionLeftMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ReceptionLeftMenu";
            this.Size = new System.Drawing.Size(196, 330);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel m_messageLink;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel m_aptLink;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private VellaRio.eMedApp.Controls.Consult.Charts.ApointmentChart apointmentChart1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel3;
    }
}
