namespace VellaRio.eMedApp.Controls.Consult
{
    partial class ConsultMenu
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsultMenu));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.apointmentChart1 = new VellaRio.eMedApp.Controls.Consult.Charts.ApointmentChart();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_pendingQueryLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.m_aptLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel3);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(229, 406);
            this.kryptonPanel1.TabIndex = 3;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.apointmentChart1);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 234);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(229, 172);
            this.kryptonPanel3.TabIndex = 4;
            // 
            // apointmentChart1
            // 
            this.apointmentChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apointmentChart1.EndDate = new System.DateTime(0L);
            this.apointmentChart1.Location = new System.Drawing.Point(0, 0);
            this.apointmentChart1.Name = "apointmentChart1";
            this.apointmentChart1.Size = new System.Drawing.Size(229, 172);
            this.apointmentChart1.StartDate = new System.DateTime(0L);
            this.apointmentChart1.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.m_pendingQueryLink);
            this.kryptonPanel2.Controls.Add(this.m_aptLink);
            this.kryptonPanel2.Controls.Add(this.kryptonLinkLabel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(229, 157);
            this.kryptonPanel2.TabIndex = 3;
            // 
            // m_pendingQueryLink
            // 
            this.m_pendingQueryLink.Location = new System.Drawing.Point(27, 82);
            this.m_pendingQueryLink.Name = "m_pendingQueryLink";
            this.m_pendingQueryLink.Size = new System.Drawing.Size(134, 34);
            this.m_pendingQueryLink.TabIndex = 1;
            this.m_pendingQueryLink.Values.Image = ((System.Drawing.Image)(resources.GetObject("m_pendingQueryLink.Values.Image")));
            this.m_pendingQueryLink.Values.Text = "Pending Queries";
            this.m_pendingQueryLink.LinkClicked += new System.EventHandler(this.HandlePendingQueryClick);
            // 
            // m_aptLink
            // 
            this.m_aptLink.Location = new System.Drawing.Point(27, 3);
            this.m_aptLink.Name = "m_aptLink";
            this.m_aptLink.Size = new System.Drawing.Size(121, 34);
            this.m_aptLink.TabIndex = 2;
            this.m_aptLink.Values.Image = ((System.Drawing.Image)(resources.GetObject("m_aptLink.Values.Image")));
            this.m_aptLink.Values.Text = "Appointments";
            this.m_aptLink.LinkClicked += new System.EventHandler(this.HandleVisitQClick);
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(27, 42);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(113, 34);
            this.kryptonLinkLabel1.TabIndex = 0;
            this.kryptonLinkLabel1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLinkLabel1.Values.Image")));
            this.kryptonLinkLabel1.Values.Text = "Consultation";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.HandleConsultationClick);
            // 
            // ConsultMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ConsultMenu";
            this.Size = new System.Drawing.Size(229, 406);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel m_pendingQueryLink;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel m_aptLink;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private VellaRio.eMedApp.Controls.Consult.Charts.ApointmentChart apointmentChart1;
    }
}
