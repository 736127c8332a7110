namespace VellaRio.eMedApp.Controls.Consult.Score.MMT
{
    partial class MMTHeaderWithChart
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
            this.m_mmt24Score = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_mmt8Score = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.scoreChart1 = new VellaRio.eMedApp.Controls.Consult.Score.MMT.ScoreChart();
            this.scoreChart2 = new VellaRio.eMedApp.Controls.Consult.Score.MMT.ScoreChart();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.scoreChart2);
            this.kryptonPanel1.Controls.Add(this.m_mmt24Score);
            this.kryptonPanel1.Controls.Add(this.scoreChart1);
            this.kryptonPanel1.Controls.Add(this.m_mmt8Score);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(772, 150);
            this.kryptonPanel1.TabIndex = 2;
            // 
            // m_mmt24Score
            // 
            this.m_mmt24Score.Location = new System.Drawing.Point(18, 51);
            this.m_mmt24Score.Name = "m_mmt24Score";
            this.m_mmt24Score.Size = new System.Drawing.Size(121, 23);
            this.m_mmt24Score.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_mmt24Score.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_mmt24Score.TabIndex = 8;
            this.m_mmt24Score.Values.Text = "MMT24 = 0.00";
            // 
            // m_mmt8Score
            // 
            this.m_mmt8Score.Location = new System.Drawing.Point(18, 22);
            this.m_mmt8Score.Name = "m_mmt8Score";
            this.m_mmt8Score.Size = new System.Drawing.Size(112, 23);
            this.m_mmt8Score.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_mmt8Score.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_mmt8Score.TabIndex = 5;
            this.m_mmt8Score.Values.Text = "MMT8 = 0.00";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 119);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(772, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Manual Muscle Testing";
            this.kryptonHeader1.Values.Image = null;
            // 
            // scoreChart1
            // 
            this.scoreChart1.Dock = System.Windows.Forms.DockStyle.Right;
            this.scoreChart1.Location = new System.Drawing.Point(528, 0);
            this.scoreChart1.Name = "scoreChart1";
            this.scoreChart1.ScoreType = null;
            this.scoreChart1.Size = new System.Drawing.Size(244, 119);
            this.scoreChart1.TabIndex = 6;
            this.scoreChart1.VisitId = ((long)(0));
            // 
            // scoreChart2
            // 
            this.scoreChart2.Dock = System.Windows.Forms.DockStyle.Right;
            this.scoreChart2.Location = new System.Drawing.Point(284, 0);
            this.scoreChart2.Name = "scoreChart2";
            this.scoreChart2.ScoreType = null;
            this.scoreChart2.Size = new System.Drawing.Size(244, 119);
            this.scoreChart2.TabIndex = 9;
            this.scoreChart2.VisitId = ((long)(0));
            // 
            // MMTHeaderWithChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "MMTHeaderWithChart";
            this.Size = new System.Drawing.Size(772, 154);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ScoreChart scoreChart1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_mmt8Score;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_mmt24Score;
        private ScoreChart scoreChart2;

    }
}
