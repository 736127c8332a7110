namespace VellaRio.eMedApp.Controls.Consult.Score.BASDAI
{
    partial class BASDAIScoreCtrl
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
            this.m_topPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_scoreLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_scorePanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_prevScore = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).BeginInit();
            this.m_topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_scorePanel)).BeginInit();
            this.SuspendLayout();
            // 
            // m_topPanel
            // 
            this.m_topPanel.AutoScroll = true;
            this.m_topPanel.Controls.Add(this.m_prevScore);
            this.m_topPanel.Controls.Add(this.m_scoreLabel);
            this.m_topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_topPanel.Location = new System.Drawing.Point(0, 0);
            this.m_topPanel.Name = "m_topPanel";
            this.m_topPanel.Size = new System.Drawing.Size(711, 38);
            this.m_topPanel.TabIndex = 0;
            // 
            // m_scoreLabel
            // 
            this.m_scoreLabel.Location = new System.Drawing.Point(64, 3);
            this.m_scoreLabel.Name = "m_scoreLabel";
            this.m_scoreLabel.Size = new System.Drawing.Size(117, 24);
            this.m_scoreLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_scoreLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_scoreLabel.TabIndex = 0;
            this.m_scoreLabel.Values.Text = "Score :  0.0";
            // 
            // m_scorePanel
            // 
            this.m_scorePanel.AutoScroll = true;
            this.m_scorePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_scorePanel.Location = new System.Drawing.Point(0, 38);
            this.m_scorePanel.Name = "m_scorePanel";
            this.m_scorePanel.Size = new System.Drawing.Size(711, 358);
            this.m_scorePanel.TabIndex = 1;
            // 
            // m_prevScore
            // 
            this.m_prevScore.Location = new System.Drawing.Point(407, 3);
            this.m_prevScore.Name = "m_prevScore";
            this.m_prevScore.Size = new System.Drawing.Size(164, 24);
            this.m_prevScore.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.m_prevScore.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_prevScore.TabIndex = 1;
            this.m_prevScore.Values.Text = "Prev Score :  0.0";
            // 
            // BASDAIScoreCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_scorePanel);
            this.Controls.Add(this.m_topPanel);
            this.Name = "BASDAIScoreCtrl";
            this.Size = new System.Drawing.Size(711, 396);
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).EndInit();
            this.m_topPanel.ResumeLayout(false);
            this.m_topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_scorePanel)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_topPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_scorePanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_scoreLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_prevScore;


    }
}
