namespace VellaRio.eMedApp.Controls.Report
{
    partial class ReceiptRegisterCtr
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.m_topPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_fromDT = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_toDT = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.m_showBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).BeginInit();
            this.m_topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.reportViewer1);
            this.kryptonPanel1.Controls.Add(this.m_topPanel);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(903, 644);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(903, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Receipt Register";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_topPanel
            // 
            this.m_topPanel.Controls.Add(this.m_showBT);
            this.m_topPanel.Controls.Add(this.m_toDT);
            this.m_topPanel.Controls.Add(this.kryptonLabel2);
            this.m_topPanel.Controls.Add(this.m_fromDT);
            this.m_topPanel.Controls.Add(this.kryptonLabel1);
            this.m_topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_topPanel.Location = new System.Drawing.Point(0, 31);
            this.m_topPanel.Name = "m_topPanel";
            this.m_topPanel.Size = new System.Drawing.Size(903, 50);
            this.m_topPanel.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 15);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(42, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "FROM";
            // 
            // m_fromDT
            // 
            this.m_fromDT.CustomFormat = "dd/MM/yyyy";
            this.m_fromDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_fromDT.Location = new System.Drawing.Point(70, 14);
            this.m_fromDT.Name = "m_fromDT";
            this.m_fromDT.Size = new System.Drawing.Size(150, 21);
            this.m_fromDT.TabIndex = 1;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(240, 15);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(26, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "TO";
            // 
            // m_toDT
            // 
            this.m_toDT.CustomFormat = "dd/MM/yyyy";
            this.m_toDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_toDT.Location = new System.Drawing.Point(275, 14);
            this.m_toDT.Name = "m_toDT";
            this.m_toDT.Size = new System.Drawing.Size(150, 21);
            this.m_toDT.TabIndex = 3;
            // 
            // m_showBT
            // 
            this.m_showBT.Location = new System.Drawing.Point(450, 10);
            this.m_showBT.Name = "m_showBT";
            this.m_showBT.Size = new System.Drawing.Size(150, 30);
            this.m_showBT.TabIndex = 4;
            this.m_showBT.Values.Text = "SHOW REPORT";
            this.m_showBT.Click += new System.EventHandler(this.HandleShowClick);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 81);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(903, 563);
            this.reportViewer1.TabIndex = 2;
            // 
            // ReceiptRegisterCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ReceiptRegisterCtr";
            this.Size = new System.Drawing.Size(903, 644);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).EndInit();
            this.m_topPanel.ResumeLayout(false);
            this.m_topPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_topPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_fromDT;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_toDT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_showBT;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
    }
}
