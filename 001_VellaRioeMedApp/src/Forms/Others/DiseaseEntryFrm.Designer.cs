namespace VellaRio.eMedApp.Forms.Others
{
    partial class DiseaseEntryFrm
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
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_remarksTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_periodTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_symptTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_grpNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_deleteBT);
            this.kryptonPanel1.Controls.Add(this.m_remarksTB);
            this.kryptonPanel1.Controls.Add(this.m_periodTB);
            this.kryptonPanel1.Controls.Add(this.m_symptTB);
            this.kryptonPanel1.Controls.Add(this.m_grpNameTB);
            this.kryptonPanel1.Controls.Add(this.kryptonButton2);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(601, 310);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(290, 261);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(90, 25);
            this.m_deleteBT.TabIndex = 60;
            this.m_deleteBT.Values.Text = "DELETE";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_remarksTB
            // 
            this.m_remarksTB.Location = new System.Drawing.Point(191, 124);
            this.m_remarksTB.Multiline = true;
            this.m_remarksTB.Name = "m_remarksTB";
            this.m_remarksTB.Size = new System.Drawing.Size(287, 131);
            this.m_remarksTB.TabIndex = 40;
            // 
            // m_periodTB
            // 
            this.m_periodTB.Location = new System.Drawing.Point(189, 91);
            this.m_periodTB.Name = "m_periodTB";
            this.m_periodTB.Size = new System.Drawing.Size(287, 22);
            this.m_periodTB.TabIndex = 30;
            // 
            // m_symptTB
            // 
            this.m_symptTB.Enabled = false;
            this.m_symptTB.Location = new System.Drawing.Point(189, 50);
            this.m_symptTB.Name = "m_symptTB";
            this.m_symptTB.ReadOnly = true;
            this.m_symptTB.Size = new System.Drawing.Size(287, 22);
            this.m_symptTB.TabIndex = 20;
            // 
            // m_grpNameTB
            // 
            this.m_grpNameTB.Enabled = false;
            this.m_grpNameTB.Location = new System.Drawing.Point(189, 22);
            this.m_grpNameTB.Name = "m_grpNameTB";
            this.m_grpNameTB.ReadOnly = true;
            this.m_grpNameTB.Size = new System.Drawing.Size(287, 22);
            this.m_grpNameTB.TabIndex = 10;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(386, 262);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton2.TabIndex = 70;
            this.kryptonButton2.Values.Text = "CANCEL";
            this.kryptonButton2.Click += new System.EventHandler(this.handleCancelClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(195, 262);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 50;
            this.kryptonButton1.Values.Text = "SAVE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(55, 91);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(45, 19);
            this.kryptonLabel5.TabIndex = 4;
            this.kryptonLabel5.Values.Text = "Period:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(57, 124);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(55, 19);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Remarks:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(55, 49);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(84, 19);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Disease Name:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(55, 24);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(78, 19);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Disease Type:";
            // 
            // DiseaseEntryFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 310);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "DiseaseEntryFrm";
            this.Text = "Disease Entry ";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_remarksTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_periodTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_symptTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_grpNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
    }
}
