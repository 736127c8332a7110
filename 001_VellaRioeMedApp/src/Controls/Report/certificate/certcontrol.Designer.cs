namespace VellaRio.eMedApp.Controls.Report.certificate
{
    partial class certcontrol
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
            this.m_reportPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_leftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.patEncView1 = new VellaRio.eMedApp.Controls.Report.lab.PatEncView();
            this.m_optionPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.searchControlHeaderDisplay1 = new VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_reportPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).BeginInit();
            this.m_leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_optionPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_reportPanel);
            this.kryptonPanel1.Controls.Add(this.m_leftPanel);
            this.kryptonPanel1.Controls.Add(this.searchControlHeaderDisplay1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(903, 644);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // searchControlHeaderDisplay1
            // 
            this.searchControlHeaderDisplay1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControlHeaderDisplay1.Location = new System.Drawing.Point(0, 0);
            this.searchControlHeaderDisplay1.Name = "searchControlHeaderDisplay1";
            this.searchControlHeaderDisplay1.Size = new System.Drawing.Size(903, 171);
            this.searchControlHeaderDisplay1.TabIndex = 0;
            // 
            // m_leftPanel
            // 
            this.m_leftPanel.Controls.Add(this.patEncView1);
            this.m_leftPanel.Controls.Add(this.m_optionPanel);
            this.m_leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftPanel.Location = new System.Drawing.Point(0, 171);
            this.m_leftPanel.Name = "m_leftPanel";
            this.m_leftPanel.Size = new System.Drawing.Size(330, 473);
            this.m_leftPanel.TabIndex = 1;
            // 
            // patEncView1
            // 
            this.patEncView1.AutoScroll = true;
            this.patEncView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patEncView1.Location = new System.Drawing.Point(0, 0);
            this.patEncView1.Name = "patEncView1";
            this.patEncView1.Size = new System.Drawing.Size(330, 345);
            this.patEncView1.TabIndex = 0;
            // 
            // m_optionPanel
            // 
            this.m_optionPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_optionPanel.Location = new System.Drawing.Point(0, 345);
            this.m_optionPanel.Name = "m_optionPanel";
            this.m_optionPanel.Size = new System.Drawing.Size(330, 128);
            this.m_optionPanel.TabIndex = 1;
            // 
            // m_reportPanel
            // 
            this.m_reportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_reportPanel.Location = new System.Drawing.Point(330, 171);
            this.m_reportPanel.Name = "m_reportPanel";
            this.m_reportPanel.Size = new System.Drawing.Size(573, 473);
            this.m_reportPanel.TabIndex = 2;
            // 
            // certcontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "certcontrol";
            this.Size = new System.Drawing.Size(903, 644);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_reportPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).EndInit();
            this.m_leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_optionPanel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_reportPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_leftPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_optionPanel;
        private VellaRio.eMedApp.Controls.Report.lab.PatEncView patEncView1;
        private VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay searchControlHeaderDisplay1;
    }
}
