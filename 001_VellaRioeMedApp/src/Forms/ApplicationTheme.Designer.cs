namespace VellaRio.eMedApp.Forms
{
    partial class ApplicationTheme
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
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_themeCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_applyBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_resetBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_closeBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_themeCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_themeCB);
            this.kryptonPanel1.Controls.Add(this.m_applyBT);
            this.kryptonPanel1.Controls.Add(this.m_resetBT);
            this.kryptonPanel1.Controls.Add(this.m_closeBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(344, 121);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 20);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(50, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Theme";
            // 
            // m_themeCB
            // 
            this.m_themeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_themeCB.Location = new System.Drawing.Point(80, 20);
            this.m_themeCB.Name = "m_themeCB";
            this.m_themeCB.Size = new System.Drawing.Size(250, 21);
            this.m_themeCB.TabIndex = 1;
            // 
            // m_applyBT
            // 
            this.m_applyBT.Location = new System.Drawing.Point(12, 70);
            this.m_applyBT.Name = "m_applyBT";
            this.m_applyBT.Size = new System.Drawing.Size(100, 35);
            this.m_applyBT.TabIndex = 2;
            this.m_applyBT.Values.Text = "APPLY";
            this.m_applyBT.Click += new System.EventHandler(this.HandleApplyClick);
            // 
            // m_resetBT
            // 
            this.m_resetBT.Location = new System.Drawing.Point(121, 70);
            this.m_resetBT.Name = "m_resetBT";
            this.m_resetBT.Size = new System.Drawing.Size(100, 35);
            this.m_resetBT.TabIndex = 3;
            this.m_resetBT.Values.Text = "RESET";
            this.m_resetBT.Click += new System.EventHandler(this.HandleResetClick);
            // 
            // m_closeBT
            // 
            this.m_closeBT.Location = new System.Drawing.Point(230, 70);
            this.m_closeBT.Name = "m_closeBT";
            this.m_closeBT.Size = new System.Drawing.Size(100, 35);
            this.m_closeBT.TabIndex = 4;
            this.m_closeBT.Values.Text = "CLOSE";
            this.m_closeBT.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // ApplicationTheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 121);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplicationTheme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Theme";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_themeCB)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_themeCB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_applyBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_resetBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_closeBT;
    }
}
