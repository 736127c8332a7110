namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    partial class DAPSAHeaderWithChart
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
            this.m_dapsaScore = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.scoreChart2 = new ScoreChart();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_dapsaScore);
            this.kryptonPanel1.Controls.Add(this.scoreChart2);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(759, 121);
            this.kryptonPanel1.TabIndex = 4;
            // 
            // m_dapsaScore
            // 
            this.m_dapsaScore.Location = new System.Drawing.Point(41, 24);
            this.m_dapsaScore.Name = "m_dapsaScore";
            this.m_dapsaScore.Size = new System.Drawing.Size(171, 23);
            this.m_dapsaScore.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_dapsaScore.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_dapsaScore.TabIndex = 10;
            this.m_dapsaScore.Values.Text = "DAPSA Score = 0.00";
            // 
            // scoreChart2
            // 
            this.scoreChart2.Dock = System.Windows.Forms.DockStyle.Right;
            this.scoreChart2.Location = new System.Drawing.Point(515, 0);
            this.scoreChart2.Name = "scoreChart2";
            this.scoreChart2.ScoreType = null;
            this.scoreChart2.Size = new System.Drawing.Size(244, 90);
            this.scoreChart2.TabIndex = 9;
            this.scoreChart2.VisitId = ((long)(0));
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 90);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(759, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "DISEASE ACTIVITY IN PSORIATIC ARTHRITIS";
            this.kryptonHeader1.Values.Image = null;
            // 
            // DAPSAHeaderWithChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "DAPSAHeaderWithChart";
            this.Size = new System.Drawing.Size(759, 121);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ScoreChart scoreChart2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_dapsaScore;
    }
}
