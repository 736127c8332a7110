namespace VellaRio.eMedApp.Controls.Consult.Score.BVASNew
{
    partial class BVASQuestion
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
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_nameLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_seqLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonCheckButton3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_persistent = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_newWorst = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Controls.Add(this.m_seqLB);
            this.kryptonPanel1.Controls.Add(this.kryptonCheckButton3);
            this.kryptonPanel1.Controls.Add(this.m_persistent);
            this.kryptonPanel1.Controls.Add(this.m_newWorst);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(541, 38);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_nameLB
            // 
            this.m_nameLB.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_nameLB.Location = new System.Drawing.Point(0, 0);
            this.m_nameLB.Name = "m_nameLB";
            this.m_nameLB.Size = new System.Drawing.Size(258, 20);
            this.m_nameLB.TabIndex = 4;
            this.m_nameLB.Values.Text = "arthralgia/arthritis";
            // 
            // m_seqLB
            // 
            this.m_seqLB.Location = new System.Drawing.Point(9, 5);
            this.m_seqLB.Name = "m_seqLB";
            this.m_seqLB.Size = new System.Drawing.Size(19, 20);
            this.m_seqLB.TabIndex = 3;
            this.m_seqLB.Values.Text = "a.";
            // 
            // kryptonCheckButton3
            // 
            this.kryptonCheckButton3.Location = new System.Drawing.Point(466, 5);
            this.kryptonCheckButton3.Name = "kryptonCheckButton3";
            this.kryptonCheckButton3.Size = new System.Drawing.Size(58, 25);
            this.kryptonCheckButton3.TabIndex = 2;
            this.kryptonCheckButton3.Values.Text = "NONE";
            this.kryptonCheckButton3.Click += new System.EventHandler(this.HandleNoneClick);
            // 
            // m_persistent
            // 
            this.m_persistent.Location = new System.Drawing.Point(298, 5);
            this.m_persistent.Name = "m_persistent";
            this.m_persistent.Size = new System.Drawing.Size(76, 25);
            this.m_persistent.TabIndex = 1;
            this.m_persistent.Values.Text = "PERSISTENT";
            this.m_persistent.Click += new System.EventHandler(this.HandlePersistentClickl);
            // 
            // m_newWorst
            // 
            this.m_newWorst.Location = new System.Drawing.Point(374, 5);
            this.m_newWorst.Name = "m_newWorst";
            this.m_newWorst.Size = new System.Drawing.Size(90, 25);
            this.m_newWorst.TabIndex = 0;
            this.m_newWorst.Values.Text = "NEW/WORST";
            this.m_newWorst.Click += new System.EventHandler(this.HandleNewWorstClick);
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.m_newWorst);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_persistent);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton3);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.m_nameLB);
            this.kryptonPanel2.Location = new System.Drawing.Point(34, 6);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(258, 24);
            this.kryptonPanel2.TabIndex = 5;
            // 
            // BVASQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "BVASQuestion";
            this.Size = new System.Drawing.Size(541, 38);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_persistent;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_newWorst;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_nameLB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_seqLB;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
    }
}
