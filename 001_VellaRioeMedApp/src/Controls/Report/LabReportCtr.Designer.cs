namespace VellaRio.eMedApp.Controls.Report
{
    partial class LabReportCtr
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
            this.m_leftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_testGrid = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_showBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.searchControlHeaderDisplay1 = new VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).BeginInit();
            this.m_leftPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.reportViewer1);
            this.kryptonPanel1.Controls.Add(this.m_leftPanel);
            this.kryptonPanel1.Controls.Add(this.searchControlHeaderDisplay1);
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
            this.kryptonHeader1.Values.Heading = "Laboratory Report";
            this.kryptonHeader1.Values.Image = null;
            // 
            // searchControlHeaderDisplay1
            // 
            this.searchControlHeaderDisplay1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControlHeaderDisplay1.Location = new System.Drawing.Point(0, 31);
            this.searchControlHeaderDisplay1.Name = "searchControlHeaderDisplay1";
            this.searchControlHeaderDisplay1.Size = new System.Drawing.Size(903, 171);
            this.searchControlHeaderDisplay1.TabIndex = 1;
            // 
            // m_leftPanel
            // 
            this.m_leftPanel.Controls.Add(this.m_testGrid);
            this.m_leftPanel.Controls.Add(this.m_showBT);
            this.m_leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftPanel.Location = new System.Drawing.Point(0, 202);
            this.m_leftPanel.Name = "m_leftPanel";
            this.m_leftPanel.Size = new System.Drawing.Size(298, 442);
            this.m_leftPanel.TabIndex = 2;
            // 
            // m_testGrid
            // 
            this.m_testGrid.AddCount = true;
            this.m_testGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_testGrid.HeaderText = "";
            this.m_testGrid.Location = new System.Drawing.Point(0, 0);
            this.m_testGrid.Name = "m_testGrid";
            this.m_testGrid.NeedsHeader = true;
            this.m_testGrid.Size = new System.Drawing.Size(298, 392);
            this.m_testGrid.TabIndex = 0;
            // 
            // m_showBT
            // 
            this.m_showBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_showBT.Location = new System.Drawing.Point(0, 392);
            this.m_showBT.Name = "m_showBT";
            this.m_showBT.Size = new System.Drawing.Size(298, 50);
            this.m_showBT.TabIndex = 1;
            this.m_showBT.Values.Text = "SHOW REPORT";
            this.m_showBT.Click += new System.EventHandler(this.HandleShowClick);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(298, 202);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(605, 442);
            this.reportViewer1.TabIndex = 3;
            // 
            // LabReportCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "LabReportCtr";
            this.Size = new System.Drawing.Size(903, 644);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).EndInit();
            this.m_leftPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_leftPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_showBT;
        private VellaRio.eMedApp.Controls.Common.eMedGrid m_testGrid;
        private VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay searchControlHeaderDisplay1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
    }
}
