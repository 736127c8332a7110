namespace VellaRio.eMedApp.Templates.Reducing
{
    partial class medication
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
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_controlPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).BeginInit();
            this.m_mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_controlPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // m_mainPanel
            // 
            this.m_mainPanel.Controls.Add(this.m_controlPanel);
            this.m_mainPanel.Controls.Add(this.kryptonHeader1);
            this.m_mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainPanel.Location = new System.Drawing.Point(0, 0);
            this.m_mainPanel.Name = "m_mainPanel";
            this.m_mainPanel.Size = new System.Drawing.Size(521, 187);
            this.m_mainPanel.TabIndex = 0;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(521, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Reducing Dose";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_controlPanel
            // 
            this.m_controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_controlPanel.Location = new System.Drawing.Point(0, 31);
            this.m_controlPanel.Name = "m_controlPanel";
            this.m_controlPanel.Size = new System.Drawing.Size(521, 156);
            this.m_controlPanel.TabIndex = 1;
            // 
            // medication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_mainPanel);
            this.Name = "medication";
            this.Size = new System.Drawing.Size(521, 187);
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).EndInit();
            this.m_mainPanel.ResumeLayout(false);
            this.m_mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_controlPanel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_mainPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_controlPanel;
    }
}
