namespace VellaRio.eMedApp.Controls.Common
{
    partial class MainBottomCnt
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_messageLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // kryptonPanel1
            //
            this.kryptonPanel1.Controls.Add(this.m_messageLB);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            //
            // m_messageLB
            //
            this.m_messageLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_messageLB.Name = "m_messageLB";
            this.m_messageLB.Values.Text = "";
            //
            // MainBottomCnt
            //
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "MainBottomCnt";
            this.Size = new System.Drawing.Size(800, 33);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_messageLB;
    }
}
