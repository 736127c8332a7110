namespace VellaRio.eMedApp.Controls.Consult.Score.MMT
{
    partial class MMTMain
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
            this.m_mainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_leftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_rightPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.mmtMuscleGroups1 = new VellaRio.eMedApp.Controls.Consult.Score.MMT.MMTMuscleGroups();
            this.mmtGrading1 = new VellaRio.eMedApp.Controls.Consult.Score.MMT.MMTGrading();
            this.mmtHeaderWithChart1 = new VellaRio.eMedApp.Controls.Consult.Score.MMT.MMTHeaderWithChart();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).BeginInit();
            this.m_mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).BeginInit();
            this.m_leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
            this.m_rightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_mainPanel
            // 
            this.m_mainPanel.Controls.Add(this.m_leftPanel);
            this.m_mainPanel.Controls.Add(this.m_rightPanel);
            this.m_mainPanel.Controls.Add(this.mmtHeaderWithChart1);
            this.m_mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainPanel.Location = new System.Drawing.Point(0, 0);
            this.m_mainPanel.Name = "m_mainPanel";
            this.m_mainPanel.Size = new System.Drawing.Size(849, 537);
            this.m_mainPanel.TabIndex = 0;
            // 
            // m_leftPanel
            // 
            this.m_leftPanel.AutoScroll = true;
            this.m_leftPanel.Controls.Add(this.mmtMuscleGroups1);
            this.m_leftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_leftPanel.Location = new System.Drawing.Point(0, 154);
            this.m_leftPanel.Name = "m_leftPanel";
            this.m_leftPanel.Size = new System.Drawing.Size(605, 383);
            this.m_leftPanel.TabIndex = 2;
            // 
            // m_rightPanel
            // 
            this.m_rightPanel.Controls.Add(this.mmtGrading1);
            this.m_rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_rightPanel.Location = new System.Drawing.Point(605, 154);
            this.m_rightPanel.Name = "m_rightPanel";
            this.m_rightPanel.Size = new System.Drawing.Size(244, 383);
            this.m_rightPanel.TabIndex = 1;
            // 
            // mmtMuscleGroups1
            // 
            this.mmtMuscleGroups1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mmtMuscleGroups1.EncounterId = 0;
            this.mmtMuscleGroups1.Location = new System.Drawing.Point(0, 0);
            this.mmtMuscleGroups1.Name = "mmtMuscleGroups1";
            this.mmtMuscleGroups1.Parent = null;
            this.mmtMuscleGroups1.Size = new System.Drawing.Size(605, 383);
            this.mmtMuscleGroups1.TabIndex = 0;
            // 
            // mmtGrading1
            // 
            this.mmtGrading1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mmtGrading1.Location = new System.Drawing.Point(0, 0);
            this.mmtGrading1.Name = "mmtGrading1";
            this.mmtGrading1.Size = new System.Drawing.Size(244, 383);
            this.mmtGrading1.TabIndex = 0;
            // 
            // mmtHeaderWithChart1
            // 
            this.mmtHeaderWithChart1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mmtHeaderWithChart1.EncounterId = 0;
            this.mmtHeaderWithChart1.Location = new System.Drawing.Point(0, 0);
            this.mmtHeaderWithChart1.Name = "mmtHeaderWithChart1";
            this.mmtHeaderWithChart1.Size = new System.Drawing.Size(849, 154);
            this.mmtHeaderWithChart1.TabIndex = 0;
            // 
            // MMTMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_mainPanel);
            this.Name = "MMTMain";
            this.Size = new System.Drawing.Size(849, 537);
            this.Resize += new System.EventHandler(this.HandleOnSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).EndInit();
            this.m_mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).EndInit();
            this.m_leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
            this.m_rightPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_mainPanel;
        private MMTHeaderWithChart mmtHeaderWithChart1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_leftPanel;
        private MMTMuscleGroups mmtMuscleGroups1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_rightPanel;
        private MMTGrading mmtGrading1;
    }
}
