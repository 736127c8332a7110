namespace VellaRio.eMedApp.Controls.Account
{
    partial class AccountLeftMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            DisposeAll();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_invoiceLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.m_receiptLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_invoiceLink);
            this.kryptonPanel1.Controls.Add(this.m_receiptLink);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(196, 330);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_invoiceLink
            // 
            this.m_invoiceLink.Location = new System.Drawing.Point(13, 3);
            this.m_invoiceLink.Name = "m_invoiceLink";
            this.m_invoiceLink.Size = new System.Drawing.Size(121, 34);
            this.m_invoiceLink.TabIndex = 0;
            this.m_invoiceLink.Values.Image = global::VellaRio.eMedApp.Properties.Resources.Rupee_32;
            this.m_invoiceLink.Values.Text = "Invoices";
            this.m_invoiceLink.LinkClicked += new System.EventHandler(this.HandleInvoiceClick);
            // 
            // m_receiptLink
            // 
            this.m_receiptLink.Location = new System.Drawing.Point(13, 43);
            this.m_receiptLink.Name = "m_receiptLink";
            this.m_receiptLink.Size = new System.Drawing.Size(121, 34);
            this.m_receiptLink.TabIndex = 1;
            this.m_receiptLink.Values.Image = global::VellaRio.eMedApp.Properties.Resources.report1;
            this.m_receiptLink.Values.Text = "Receipts";
            this.m_receiptLink.LinkClicked += new System.EventHandler(this.HandleReceiptClick);
            // 
            // AccountLeftMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "AccountLeftMenu";
            this.Size = new System.Drawing.Size(196, 330);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel m_invoiceLink;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel m_receiptLink;
    }
}
