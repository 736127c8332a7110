namespace VellaRio.eMedApp.Controls.Report
{
    partial class ReportHostBase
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
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.m_editPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_bodyTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_editPanel)).BeginInit();
            this.m_editPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(672, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Report";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_editPanel
            // 
            this.m_editPanel.Controls.Add(this.m_bodyTB);
            this.m_editPanel.Controls.Add(this.m_saveBT);
            this.m_editPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_editPanel.Location = new System.Drawing.Point(0, 31);
            this.m_editPanel.Name = "m_editPanel";
            this.m_editPanel.Size = new System.Drawing.Size(672, 120);
            this.m_editPanel.TabIndex = 1;
            // 
            // m_bodyTB
            // 
            this.m_bodyTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_bodyTB.Location = new System.Drawing.Point(0, 0);
            this.m_bodyTB.Multiline = true;
            this.m_bodyTB.Name = "m_bodyTB";
            this.m_bodyTB.Size = new System.Drawing.Size(572, 120);
            this.m_bodyTB.TabIndex = 0;
            // 
            // m_saveBT
            // 
            this.m_saveBT.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_saveBT.Location = new System.Drawing.Point(572, 0);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(100, 120);
            this.m_saveBT.TabIndex = 1;
            this.m_saveBT.Values.Text = "SAVE TEXT";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveTextClick);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 151);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(672, 301);
            this.reportViewer1.TabIndex = 2;
            // 
            // ReportHostBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.m_editPanel);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "ReportHostBase";
            this.Size = new System.Drawing.Size(672, 452);
            ((System.ComponentModel.ISupportInitialize)(this.m_editPanel)).EndInit();
            this.m_editPanel.ResumeLayout(false);
            this.m_editPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_editPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_bodyTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
    }
}
