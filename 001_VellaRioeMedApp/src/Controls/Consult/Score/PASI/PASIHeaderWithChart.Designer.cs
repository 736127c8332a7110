namespace VellaRio.eMedApp.Controls.Consult.Score.PASI
{
    partial class PASIHeaderWithChart
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_pasiScore = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.scoreChart2 = new VellaRio.eMedApp.Controls.Consult.Score.PASI.ScoreChart();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_pasiScore);
            this.kryptonPanel1.Controls.Add(this.scoreChart2);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(792, 118);
            this.kryptonPanel1.TabIndex = 4;
            // 
            // m_pasiScore
            // 
            this.m_pasiScore.Location = new System.Drawing.Point(55, 36);
            this.m_pasiScore.Name = "m_pasiScore";
            this.m_pasiScore.Size = new System.Drawing.Size(152, 23);
            this.m_pasiScore.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_pasiScore.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_pasiScore.TabIndex = 13;
            this.m_pasiScore.Values.Text = "PASI Score = 0.00";
            // 
            // scoreChart2
            // 
            this.scoreChart2.Dock = System.Windows.Forms.DockStyle.Right;
            this.scoreChart2.Location = new System.Drawing.Point(548, 0);
            this.scoreChart2.Name = "scoreChart2";
            this.scoreChart2.ScoreType = null;
            this.scoreChart2.Size = new System.Drawing.Size(244, 87);
            this.scoreChart2.TabIndex = 9;
            this.scoreChart2.VisitId = ((long)(0));
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 87);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(792, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "PSORIASIS AREA AND SEVERITY INDEX";
            this.kryptonHeader1.Values.Image = null;
            // 
            // PASIHeaderWithChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PASIHeaderWithChart";
            this.Size = new System.Drawing.Size(792, 118);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private VellaRio.eMedApp.Controls.Consult.Score.PASI.ScoreChart scoreChart2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_pasiScore;
    }
}
