namespace VellaRio.eMedApp.Controls.VisitQ
{
    partial class ChargeDetailFrm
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
            this.m_tabs = new System.Windows.Forms.TabControl();
            this.m_receiveTab = new System.Windows.Forms.TabPage();
            this.paymentReceiveCnt1 = new VellaRio.eMedApp.Controls.Invoice.PaymentReceiveCnt();
            this.m_chargeTab = new System.Windows.Forms.TabPage();
            this.addChargeCnt1 = new VellaRio.eMedApp.Controls.Invoice.AddChargeCnt();
            this.m_tabs.SuspendLayout();
            this.m_receiveTab.SuspendLayout();
            this.m_chargeTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_tabs
            // 
            this.m_tabs.Controls.Add(this.m_receiveTab);
            this.m_tabs.Controls.Add(this.m_chargeTab);
            this.m_tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tabs.Location = new System.Drawing.Point(0, 0);
            this.m_tabs.Name = "m_tabs";
            this.m_tabs.SelectedIndex = 0;
            this.m_tabs.Size = new System.Drawing.Size(780, 420);
            this.m_tabs.TabIndex = 0;
            // 
            // m_receiveTab
            // 
            this.m_receiveTab.Controls.Add(this.paymentReceiveCnt1);
            this.m_receiveTab.Location = new System.Drawing.Point(4, 22);
            this.m_receiveTab.Name = "m_receiveTab";
            this.m_receiveTab.Size = new System.Drawing.Size(772, 394);
            this.m_receiveTab.TabIndex = 0;
            this.m_receiveTab.Text = "Receive Payment";
            // 
            // paymentReceiveCnt1
            // 
            this.paymentReceiveCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paymentReceiveCnt1.Location = new System.Drawing.Point(0, 0);
            this.paymentReceiveCnt1.Name = "paymentReceiveCnt1";
            this.paymentReceiveCnt1.Size = new System.Drawing.Size(772, 394);
            this.paymentReceiveCnt1.TabIndex = 0;
            // 
            // m_chargeTab
            // 
            this.m_chargeTab.Controls.Add(this.addChargeCnt1);
            this.m_chargeTab.Location = new System.Drawing.Point(4, 22);
            this.m_chargeTab.Name = "m_chargeTab";
            this.m_chargeTab.Size = new System.Drawing.Size(772, 394);
            this.m_chargeTab.TabIndex = 1;
            this.m_chargeTab.Text = "Charges";
            // 
            // addChargeCnt1
            // 
            this.addChargeCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addChargeCnt1.Location = new System.Drawing.Point(0, 0);
            this.addChargeCnt1.Name = "addChargeCnt1";
            this.addChargeCnt1.Size = new System.Drawing.Size(772, 394);
            this.addChargeCnt1.TabIndex = 0;
            // 
            // ChargeDetailFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 420);
            this.Controls.Add(this.m_tabs);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChargeDetailFrm";
            this.Text = "Charges and Payments";
            this.m_tabs.ResumeLayout(false);
            this.m_receiveTab.ResumeLayout(false);
            this.m_chargeTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl m_tabs;
        private System.Windows.Forms.TabPage m_receiveTab;
        private System.Windows.Forms.TabPage m_chargeTab;
        private VellaRio.eMedApp.Controls.Invoice.PaymentReceiveCnt paymentReceiveCnt1;
        private VellaRio.eMedApp.Controls.Invoice.AddChargeCnt addChargeCnt1;
    }
}
