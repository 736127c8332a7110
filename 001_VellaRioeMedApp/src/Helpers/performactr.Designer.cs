namespace VellaRio.eMedApp.Helpers
{
    partial class performactr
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_performaDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_applyBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_performaDD)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_performaDD);
            this.kryptonPanel1.Controls.Add(this.m_applyBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(330, 32);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(66, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Performa : ";
            // 
            // m_performaDD
            // 
            this.m_performaDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_performaDD.DropDownWidth = 250;
            this.m_performaDD.Location = new System.Drawing.Point(72, 5);
            this.m_performaDD.Name = "m_performaDD";
            this.m_performaDD.Size = new System.Drawing.Size(180, 21);
            this.m_performaDD.TabIndex = 1;
            // 
            // m_applyBT
            // 
            this.m_applyBT.Location = new System.Drawing.Point(258, 3);
            this.m_applyBT.Name = "m_applyBT";
            this.m_applyBT.Size = new System.Drawing.Size(68, 25);
            this.m_applyBT.TabIndex = 2;
            this.m_applyBT.Values.Text = "Apply";
            this.m_applyBT.Click += new System.EventHandler(this.HandleApplyClick);
            // 
            // performactr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "performactr";
            this.Size = new System.Drawing.Size(330, 32);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_performaDD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_performaDD;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_applyBT;
    }
}
