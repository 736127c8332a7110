namespace VellaRio.eMedApp.Controls.Account
{
    partial class AccountInvoiceCnt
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
            this.searchControlHeaderDisplay1 = new VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay();
            this.m_listPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_newInvoiceBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_invoiceTabs = new System.Windows.Forms.TabControl();
            this.m_chargeTab = new System.Windows.Forms.TabPage();
            this.addChargeCnt1 = new VellaRio.eMedApp.Controls.Invoice.AddChargeCnt();
            this.m_paymentTab = new System.Windows.Forms.TabPage();
            this.paymentReceiveCnt1 = new VellaRio.eMedApp.Controls.Invoice.PaymentReceiveCnt();
            ((System.ComponentModel.ISupportInitialize)(this.m_listPanel)).BeginInit();
            this.m_listPanel.SuspendLayout();
            this.m_invoiceTabs.SuspendLayout();
            this.m_chargeTab.SuspendLayout();
            this.m_paymentTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchControlHeaderDisplay1
            // 
            this.searchControlHeaderDisplay1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControlHeaderDisplay1.Location = new System.Drawing.Point(0, 0);
            this.searchControlHeaderDisplay1.Name = "searchControlHeaderDisplay1";
            this.searchControlHeaderDisplay1.PatientMaster = null;
            this.searchControlHeaderDisplay1.Size = new System.Drawing.Size(1000, 171);
            this.searchControlHeaderDisplay1.TabIndex = 0;
            this.searchControlHeaderDisplay1.OnSearchComplete += new VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay.AfterSearch(this.HandleOnSearchComplete);
            // 
            // m_listPanel
            // 
            this.m_listPanel.Controls.Add(this.eMedGrid1);
            this.m_listPanel.Controls.Add(this.m_newInvoiceBT);
            this.m_listPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_listPanel.Location = new System.Drawing.Point(0, 171);
            this.m_listPanel.Name = "m_listPanel";
            this.m_listPanel.Size = new System.Drawing.Size(1000, 180);
            this.m_listPanel.TabIndex = 1;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(860, 180);
            this.eMedGrid1.TabIndex = 0;
            // 
            // m_newInvoiceBT
            // 
            this.m_newInvoiceBT.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_newInvoiceBT.Location = new System.Drawing.Point(860, 0);
            this.m_newInvoiceBT.Name = "m_newInvoiceBT";
            this.m_newInvoiceBT.Size = new System.Drawing.Size(140, 180);
            this.m_newInvoiceBT.TabIndex = 1;
            this.m_newInvoiceBT.Values.Text = "NEW INVOICE";
            this.m_newInvoiceBT.Click += new System.EventHandler(this.HandleNewInvoiceClick);
            // 
            // m_invoiceTabs
            // 
            this.m_invoiceTabs.Controls.Add(this.m_chargeTab);
            this.m_invoiceTabs.Controls.Add(this.m_paymentTab);
            this.m_invoiceTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_invoiceTabs.Enabled = false;
            this.m_invoiceTabs.Location = new System.Drawing.Point(0, 351);
            this.m_invoiceTabs.Name = "m_invoiceTabs";
            this.m_invoiceTabs.SelectedIndex = 0;
            this.m_invoiceTabs.Size = new System.Drawing.Size(1000, 369);
            this.m_invoiceTabs.TabIndex = 2;
            // 
            // m_chargeTab
            // 
            this.m_chargeTab.Controls.Add(this.addChargeCnt1);
            this.m_chargeTab.Location = new System.Drawing.Point(4, 22);
            this.m_chargeTab.Name = "m_chargeTab";
            this.m_chargeTab.Size = new System.Drawing.Size(992, 343);
            this.m_chargeTab.TabIndex = 0;
            this.m_chargeTab.Text = "Charges";
            // 
            // addChargeCnt1
            // 
            this.addChargeCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addChargeCnt1.Location = new System.Drawing.Point(0, 0);
            this.addChargeCnt1.Name = "addChargeCnt1";
            this.addChargeCnt1.Size = new System.Drawing.Size(992, 343);
            this.addChargeCnt1.TabIndex = 0;
            // 
            // m_paymentTab
            // 
            this.m_paymentTab.Controls.Add(this.paymentReceiveCnt1);
            this.m_paymentTab.Location = new System.Drawing.Point(4, 22);
            this.m_paymentTab.Name = "m_paymentTab";
            this.m_paymentTab.Size = new System.Drawing.Size(992, 343);
            this.m_paymentTab.TabIndex = 1;
            this.m_paymentTab.Text = "Payments";
            // 
            // paymentReceiveCnt1
            // 
            this.paymentReceiveCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paymentReceiveCnt1.Location = new System.Drawing.Point(0, 0);
            this.paymentReceiveCnt1.Name = "paymentReceiveCnt1";
            this.paymentReceiveCnt1.Size = new System.Drawing.Size(992, 343);
            this.paymentReceiveCnt1.TabIndex = 0;
            // 
            // AccountInvoiceCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_invoiceTabs);
            this.Controls.Add(this.m_listPanel);
            this.Controls.Add(this.searchControlHeaderDisplay1);
            this.Name = "AccountInvoiceCnt";
            this.Size = new System.Drawing.Size(1000, 720);
            ((System.ComponentModel.ISupportInitialize)(this.m_listPanel)).EndInit();
            this.m_listPanel.ResumeLayout(false);
            this.m_invoiceTabs.ResumeLayout(false);
            this.m_chargeTab.ResumeLayout(false);
            this.m_paymentTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay searchControlHeaderDisplay1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_listPanel;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_newInvoiceBT;
        private System.Windows.Forms.TabControl m_invoiceTabs;
        private System.Windows.Forms.TabPage m_chargeTab;
        private VellaRio.eMedApp.Controls.Invoice.AddChargeCnt addChargeCnt1;
        private System.Windows.Forms.TabPage m_paymentTab;
        private VellaRio.eMedApp.Controls.Invoice.PaymentReceiveCnt paymentReceiveCnt1;
    }
}
