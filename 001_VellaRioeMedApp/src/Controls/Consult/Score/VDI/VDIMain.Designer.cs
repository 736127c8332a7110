namespace VellaRio.eMedApp.Controls.Consult.Score.VDI
{
    partial class VDIMain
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
            this.m_leftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_rightPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.scoreChart1 = new VellaRio.eMedApp.Controls.Consult.Score.ScoreChart();
            this.m_currScoreLbl = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_leftPanel
            // 
            this.m_leftPanel.AutoScroll = true;
            this.m_leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftPanel.Location = new System.Drawing.Point(0, 100);
            this.m_leftPanel.Name = "m_leftPanel";
            this.m_leftPanel.Size = new System.Drawing.Size(344, 352);
            this.m_leftPanel.TabIndex = 1;
            // 
            // m_rightPanel
            // 
            this.m_rightPanel.AutoScroll = true;
            this.m_rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_rightPanel.Location = new System.Drawing.Point(344, 100);
            this.m_rightPanel.Name = "m_rightPanel";
            this.m_rightPanel.Size = new System.Drawing.Size(329, 352);
            this.m_rightPanel.TabIndex = 2;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 69);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(673, 31);
            this.kryptonHeader1.TabIndex = 1;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Score Details";
            this.kryptonHeader1.Values.Image = null;
            // 
            // scoreChart1
            // 
            this.scoreChart1.Dock = System.Windows.Forms.DockStyle.Right;
            this.scoreChart1.Location = new System.Drawing.Point(429, 0);
            this.scoreChart1.Name = "scoreChart1";
            this.scoreChart1.ScoreType = null;
            this.scoreChart1.Size = new System.Drawing.Size(244, 69);
            this.scoreChart1.TabIndex = 2;
            this.scoreChart1.VisitId = ((long)(0));
            // 
            // m_currScoreLbl
            // 
            this.m_currScoreLbl.Location = new System.Drawing.Point(15, 19);
            this.m_currScoreLbl.Name = "m_currScoreLbl";
            this.m_currScoreLbl.Size = new System.Drawing.Size(109, 23);
            this.m_currScoreLbl.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_currScoreLbl.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_currScoreLbl.TabIndex = 4;
            this.m_currScoreLbl.Values.Text = "Score = 0.00";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_currScoreLbl);
            this.kryptonPanel1.Controls.Add(this.scoreChart1);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(673, 100);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // VDIMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_rightPanel);
            this.Controls.Add(this.m_leftPanel);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "VDIMain";
            this.Size = new System.Drawing.Size(673, 452);
            this.SizeChanged += new System.EventHandler(this.HandleSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_leftPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_rightPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ScoreChart scoreChart1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_currScoreLbl;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
    }
}
