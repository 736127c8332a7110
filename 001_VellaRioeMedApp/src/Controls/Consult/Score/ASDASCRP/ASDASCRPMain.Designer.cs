namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASCRP
{
    partial class ASDASCRPMain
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
            this.m_creactiveProtein = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_question_panel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.asdascrpHeader1 = new ASDASCRPHeader();
            this.asdascrpHeaderWithChart1 = new ASDASCRPHeaderWithChart();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_question_panel)).BeginInit();
            this.SuspendLayout();
            // 
            // m_creactiveProtein
            // 
            this.m_creactiveProtein.Location = new System.Drawing.Point(77, 996);
            this.m_creactiveProtein.Name = "m_creactiveProtein";
            this.m_creactiveProtein.Size = new System.Drawing.Size(108, 20);
            this.m_creactiveProtein.TabIndex = 6;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.asdascrpHeader1);
            this.kryptonPanel1.Controls.Add(this.m_question_panel);
            this.kryptonPanel1.Controls.Add(this.asdascrpHeaderWithChart1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(1210, 650);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_question_panel
            // 
            this.m_question_panel.AutoScroll = true;
            this.m_question_panel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_question_panel.Location = new System.Drawing.Point(0, 150);
            this.m_question_panel.Name = "m_question_panel";
            this.m_question_panel.Size = new System.Drawing.Size(662, 500);
            this.m_question_panel.TabIndex = 2;
            // 
            // asdascrpHeader1
            // 
            this.asdascrpHeader1.Dock = System.Windows.Forms.DockStyle.Right;
            this.asdascrpHeader1.EncounterId = ((long)(0));
            this.asdascrpHeader1.Location = new System.Drawing.Point(671, 150);
            this.asdascrpHeader1.Name = "asdascrpHeader1";
            this.asdascrpHeader1.Size = new System.Drawing.Size(539, 500);
            this.asdascrpHeader1.TabIndex = 3;
            // 
            // asdascrpHeaderWithChart1
            // 
            this.asdascrpHeaderWithChart1.Dock = System.Windows.Forms.DockStyle.Top;
            this.asdascrpHeaderWithChart1.EncounterId = ((long)(0));
            this.asdascrpHeaderWithChart1.Location = new System.Drawing.Point(0, 0);
            this.asdascrpHeaderWithChart1.Name = "asdascrpHeaderWithChart1";
            this.asdascrpHeaderWithChart1.Size = new System.Drawing.Size(1210, 150);
            this.asdascrpHeaderWithChart1.TabIndex = 0;
            // 
            // ASDASCRPMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ASDASCRPMain";
            this.Size = new System.Drawing.Size(1210, 650);
            this.SizeChanged += new System.EventHandler(this.HandleOnSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_question_panel)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_creactiveProtein;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ASDASCRPHeaderWithChart asdascrpHeaderWithChart1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_question_panel;
        private ASDASCRPHeader asdascrpHeader1;
    }
}
