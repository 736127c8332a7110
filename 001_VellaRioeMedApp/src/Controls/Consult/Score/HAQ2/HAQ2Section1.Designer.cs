namespace VellaRio.eMedApp.Controls.Consult.Score.HAQ2
{
    partial class HAQ2Section1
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
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_leftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_rightPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(910, 31);
            this.kryptonHeader1.TabIndex = 1;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Score Details";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_leftPanel
            // 
            this.m_leftPanel.AutoScroll = true;
            this.m_leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftPanel.Location = new System.Drawing.Point(0, 31);
            this.m_leftPanel.Name = "m_leftPanel";
            this.m_leftPanel.Size = new System.Drawing.Size(283, 429);
            this.m_leftPanel.TabIndex = 4;
            // 
            // m_rightPanel
            // 
            this.m_rightPanel.AutoScroll = true;
            this.m_rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_rightPanel.Location = new System.Drawing.Point(627, 31);
            this.m_rightPanel.Name = "m_rightPanel";
            this.m_rightPanel.Size = new System.Drawing.Size(283, 429);
            this.m_rightPanel.TabIndex = 5;
            // 
            // HAQ2Section1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_rightPanel);
            this.Controls.Add(this.m_leftPanel);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "HAQ2Section1";
            this.Size = new System.Drawing.Size(910, 460);
            this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
            this.Resize += new System.EventHandler(this.HandleOnResize);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_leftPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_rightPanel;
    }
}
