namespace VellaRio.eMedApp.Controls.Consult.Score
{
    partial class BVAS_ScoreCtl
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
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_dateCompleted = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_bottomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_rightPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.m_dateCompleted);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(740, 38);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(316, 3);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 2;
            this.kryptonButton1.Values.Text = "SAVE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_dateCompleted
            // 
            this.m_dateCompleted.Location = new System.Drawing.Point(136, 3);
            this.m_dateCompleted.Name = "m_dateCompleted";
            this.m_dateCompleted.Size = new System.Drawing.Size(174, 21);
            this.m_dateCompleted.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(137, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Date Form Completed : ";
            // 
            // m_bottomPanel
            // 
            this.m_bottomPanel.AutoScroll = true;
            this.m_bottomPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_bottomPanel.Location = new System.Drawing.Point(0, 38);
            this.m_bottomPanel.Name = "m_bottomPanel";
            this.m_bottomPanel.Size = new System.Drawing.Size(419, 280);
            this.m_bottomPanel.TabIndex = 1;
            // 
            // m_rightPanel
            // 
            this.m_rightPanel.AutoScroll = true;
            this.m_rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_rightPanel.Location = new System.Drawing.Point(419, 38);
            this.m_rightPanel.Name = "m_rightPanel";
            this.m_rightPanel.Size = new System.Drawing.Size(321, 280);
            this.m_rightPanel.TabIndex = 2;
            // 
            // BVAS_ScoreCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_rightPanel);
            this.Controls.Add(this.m_bottomPanel);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "BVAS_ScoreCtl";
            this.Size = new System.Drawing.Size(740, 318);
            this.SizeChanged += new System.EventHandler(this.HandleSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_bottomPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_dateCompleted;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_rightPanel;
    }
}
