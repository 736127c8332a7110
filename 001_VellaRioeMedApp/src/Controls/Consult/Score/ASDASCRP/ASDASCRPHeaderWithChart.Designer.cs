namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASCRP
{
    partial class ASDASCRPHeaderWithChart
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
            this.m_asdasCRPScore = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.scoreChart2 = new ScoreChart();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_asdasCRPScore);
            this.kryptonPanel1.Controls.Add(this.scoreChart2);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(800, 150);
            this.kryptonPanel1.TabIndex = 5;
            // 
            // m_asdasCRPScore
            // 
            this.m_asdasCRPScore.Location = new System.Drawing.Point(57, 27);
            this.m_asdasCRPScore.Name = "m_asdasCRPScore";
            this.m_asdasCRPScore.Size = new System.Drawing.Size(109, 23);
            this.m_asdasCRPScore.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_asdasCRPScore.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_asdasCRPScore.TabIndex = 11;
            this.m_asdasCRPScore.Values.Text = "Score = 0.00";
            // 
            // scoreChart2
            // 
            this.scoreChart2.Dock = System.Windows.Forms.DockStyle.Right;
            this.scoreChart2.Location = new System.Drawing.Point(556, 0);
            this.scoreChart2.Name = "scoreChart2";
            this.scoreChart2.ScoreType = null;
            this.scoreChart2.Size = new System.Drawing.Size(244, 119);
            this.scoreChart2.TabIndex = 9;
            this.scoreChart2.VisitId = ((long)(0));
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 119);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(800, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Quick ASDAS-CRP";
            this.kryptonHeader1.Values.Image = null;
            // 
            // ASDASCRPHeaderWithChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ASDASCRPHeaderWithChart";
            this.Size = new System.Drawing.Size(800, 150);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ScoreChart scoreChart2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_asdasCRPScore;
    }
}
