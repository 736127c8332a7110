namespace VellaRio.eMedApp.Master
{
    partial class masterctr
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_splitContainer = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.m_tilePanel = new System.Windows.Forms.FlowLayoutPanel();
            this.m_contentPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_contentHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.m_splitContainer)).BeginInit();
            this.m_splitContainer.Panel1.SuspendLayout();
            this.m_splitContainer.Panel2.SuspendLayout();
            this.m_splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_contentPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(1000, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Settings";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_splitContainer
            // 
            this.m_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_splitContainer.Location = new System.Drawing.Point(0, 31);
            this.m_splitContainer.Name = "m_splitContainer";
            this.m_splitContainer.Panel1.Controls.Add(this.m_tilePanel);
            this.m_splitContainer.Panel2.Controls.Add(this.m_contentPanel);
            this.m_splitContainer.Panel2.Controls.Add(this.m_contentHeader);
            this.m_splitContainer.Panel2Collapsed = true;
            this.m_splitContainer.Size = new System.Drawing.Size(1000, 569);
            this.m_splitContainer.SplitterDistance = 560;
            this.m_splitContainer.TabIndex = 1;
            // 
            // m_tilePanel
            // 
            this.m_tilePanel.AutoScroll = true;
            this.m_tilePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tilePanel.Location = new System.Drawing.Point(0, 0);
            this.m_tilePanel.Name = "m_tilePanel";
            this.m_tilePanel.Padding = new System.Windows.Forms.Padding(8);
            this.m_tilePanel.Size = new System.Drawing.Size(560, 569);
            this.m_tilePanel.TabIndex = 0;
            this.m_tilePanel.SizeChanged += new System.EventHandler(this.HandleSizeChanged);
            // 
            // m_contentPanel
            // 
            this.m_contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_contentPanel.Location = new System.Drawing.Point(0, 31);
            this.m_contentPanel.Name = "m_contentPanel";
            this.m_contentPanel.Size = new System.Drawing.Size(435, 538);
            this.m_contentPanel.TabIndex = 1;
            // 
            // m_contentHeader
            // 
            this.m_contentHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_contentHeader.Location = new System.Drawing.Point(0, 0);
            this.m_contentHeader.Name = "m_contentHeader";
            this.m_contentHeader.Size = new System.Drawing.Size(435, 31);
            this.m_contentHeader.TabIndex = 0;
            this.m_contentHeader.Values.Description = "";
            this.m_contentHeader.Values.Heading = "";
            this.m_contentHeader.Values.Image = null;
            // 
            // masterctr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_splitContainer);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "masterctr";
            this.Size = new System.Drawing.Size(1000, 600);
            this.m_splitContainer.Panel1.ResumeLayout(false);
            this.m_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_splitContainer)).EndInit();
            this.m_splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_contentPanel)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer m_splitContainer;
        private System.Windows.Forms.FlowLayoutPanel m_tilePanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_contentPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader m_contentHeader;
    }
}
