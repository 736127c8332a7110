namespace VellaRio.eMedApp.Controls
{
    partial class HomeCtrl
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
            this.m_rightPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_leftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).BeginInit();
            this.SuspendLayout();
            //
            // m_rightPanel
            //
            this.m_rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_rightPanel.Name = "m_rightPanel";
            //
            // m_leftPanel
            //
            this.m_leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftPanel.Name = "m_leftPanel";
            this.m_leftPanel.Size = new System.Drawing.Size(200, 600);
            //
            // HomeCtrl
            //
            this.Controls.Add(this.m_rightPanel);
            this.Controls.Add(this.m_leftPanel);
            this.Name = "HomeCtrl";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_rightPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_leftPanel;
    }
}
