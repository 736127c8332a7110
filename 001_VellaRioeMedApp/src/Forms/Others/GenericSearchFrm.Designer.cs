namespace VellaRio.eMedApp.Forms.Others
{
    partial class GenericSearchFrm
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
            this.m_keyLable = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_drugTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_keyLable);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.m_drugTB);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(895, 53);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_keyLable
            // 
            this.m_keyLable.Location = new System.Drawing.Point(6, 15);
            this.m_keyLable.Name = "m_keyLable";
            this.m_keyLable.Size = new System.Drawing.Size(35, 19);
            this.m_keyLable.TabIndex = 2;
            this.m_keyLable.Values.Text = "Drug";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(311, 13);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 1;
            this.kryptonButton1.Values.Text = "SEARCH";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSearchClick);
            // 
            // m_drugTB
            // 
            this.m_drugTB.Location = new System.Drawing.Point(88, 13);
            this.m_drugTB.Name = "m_drugTB";
            this.m_drugTB.Size = new System.Drawing.Size(216, 22);
            this.m_drugTB.TabIndex = 0;
            this.m_drugTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyUP);
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 53);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(895, 213);
            this.eMedGrid1.TabIndex = 1;
            // 
            // GenericSearchFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 266);
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "DrugSearchFrm";
            this.Text = "DrugSearchFrm";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_drugTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_keyLable;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
    }
}
