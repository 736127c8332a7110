namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    partial class BVASItemCtl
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
            this.m_nameLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_newWorst = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_persistent = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_nameLB);
            this.kryptonPanel1.Controls.Add(this.m_newWorst);
            this.kryptonPanel1.Controls.Add(this.m_persistent);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(400, 26);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_nameLB
            // 
            this.m_nameLB.Location = new System.Drawing.Point(6, 3);
            this.m_nameLB.Name = "m_nameLB";
            this.m_nameLB.Size = new System.Drawing.Size(200, 20);
            this.m_nameLB.TabIndex = 0;
            this.m_nameLB.Values.Text = "Item";
            // 
            // m_newWorst
            // 
            this.m_newWorst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_newWorst.Location = new System.Drawing.Point(232, 4);
            this.m_newWorst.Name = "m_newWorst";
            this.m_newWorst.Size = new System.Drawing.Size(80, 20);
            this.m_newWorst.TabIndex = 1;
            this.m_newWorst.Text = "New/Worse";
            this.m_newWorst.CheckedChanged += new System.EventHandler(this.HandleCheckedChanged);
            // 
            // m_persistent
            // 
            this.m_persistent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_persistent.Location = new System.Drawing.Point(316, 4);
            this.m_persistent.Name = "m_persistent";
            this.m_persistent.Size = new System.Drawing.Size(80, 20);
            this.m_persistent.TabIndex = 2;
            this.m_persistent.Text = "Persistent";
            this.m_persistent.CheckedChanged += new System.EventHandler(this.HandleCheckedChanged);
            // 
            // BVASItemCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "BVASItemCtl";
            this.Size = new System.Drawing.Size(400, 26);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_nameLB;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_newWorst;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_persistent;
    }
}
