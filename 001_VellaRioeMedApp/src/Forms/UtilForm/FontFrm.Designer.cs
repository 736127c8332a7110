namespace VellaRio.eMedApp.Forms.UtilForm
{
    partial class FontFrm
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
            this.m_languageCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_sizeNUD = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_applyBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_closeBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_sampleTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_statusLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_languageCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_languageCB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_sizeNUD);
            this.kryptonPanel1.Controls.Add(this.m_applyBT);
            this.kryptonPanel1.Controls.Add(this.m_closeBT);
            this.kryptonPanel1.Controls.Add(this.m_sampleTB);
            this.kryptonPanel1.Controls.Add(this.m_statusLBL);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(420, 260);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 15);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Language : ";
            // 
            // m_languageCB
            // 
            this.m_languageCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_languageCB.Location = new System.Drawing.Point(100, 15);
            this.m_languageCB.Name = "m_languageCB";
            this.m_languageCB.Size = new System.Drawing.Size(300, 21);
            this.m_languageCB.TabIndex = 1;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(12, 48);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Font size : ";
            // 
            // m_sizeNUD
            // 
            this.m_sizeNUD.DecimalPlaces = 1;
            this.m_sizeNUD.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.m_sizeNUD.Location = new System.Drawing.Point(100, 48);
            this.m_sizeNUD.Maximum = new decimal(new int[] { 36, 0, 0, 0 });
            this.m_sizeNUD.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.m_sizeNUD.Name = "m_sizeNUD";
            this.m_sizeNUD.Size = new System.Drawing.Size(80, 22);
            this.m_sizeNUD.TabIndex = 3;
            this.m_sizeNUD.Value = new decimal(new int[] { 85, 0, 0, 65536 });
            // 
            // m_applyBT
            // 
            this.m_applyBT.Location = new System.Drawing.Point(190, 42);
            this.m_applyBT.Name = "m_applyBT";
            this.m_applyBT.Size = new System.Drawing.Size(100, 32);
            this.m_applyBT.TabIndex = 4;
            this.m_applyBT.Values.Text = "APPLY";
            this.m_applyBT.Click += new System.EventHandler(this.HandleApplyClick);
            // 
            // m_closeBT
            // 
            this.m_closeBT.Location = new System.Drawing.Point(300, 42);
            this.m_closeBT.Name = "m_closeBT";
            this.m_closeBT.Size = new System.Drawing.Size(100, 32);
            this.m_closeBT.TabIndex = 5;
            this.m_closeBT.Values.Text = "CLOSE";
            this.m_closeBT.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // m_sampleTB
            // 
            this.m_sampleTB.Location = new System.Drawing.Point(12, 85);
            this.m_sampleTB.Multiline = true;
            this.m_sampleTB.Name = "m_sampleTB";
            this.m_sampleTB.Size = new System.Drawing.Size(388, 130);
            this.m_sampleTB.TabIndex = 6;
            // 
            // m_statusLBL
            // 
            this.m_statusLBL.Location = new System.Drawing.Point(12, 225);
            this.m_statusLBL.Name = "m_statusLBL";
            this.m_statusLBL.Size = new System.Drawing.Size(388, 20);
            this.m_statusLBL.TabIndex = 7;
            this.m_statusLBL.Values.Text = "Type here to try the language";
            // 
            // FontFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FontFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Languages";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_languageCB)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_languageCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_sizeNUD;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_applyBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_closeBT;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_sampleTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_statusLBL;
    }
}
