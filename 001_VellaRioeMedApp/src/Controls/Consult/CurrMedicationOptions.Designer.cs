namespace VellaRio.eMedApp.Controls.Consult
{
    partial class CurrMedicationOptions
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
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_upBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_downBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_toDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.m_followupText = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButton2);
            this.kryptonPanel1.Controls.Add(this.m_upBT);
            this.kryptonPanel1.Controls.Add(this.m_downBT);
            this.kryptonPanel1.Controls.Add(this.m_toDate);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(483, 49);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonButton2.Location = new System.Drawing.Point(2, 0);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(81, 49);
            this.kryptonButton2.TabIndex = 4;
            this.kryptonButton2.Values.Text = "DELETE ALL";
            this.kryptonButton2.Click += new System.EventHandler(this.HandleDeleteAllClick);
            // 
            // m_upBT
            // 
            this.m_upBT.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_upBT.Location = new System.Drawing.Point(83, 0);
            this.m_upBT.Name = "m_upBT";
            this.m_upBT.Size = new System.Drawing.Size(56, 49);
            this.m_upBT.TabIndex = 3;
            this.m_upBT.Values.Text = "UP";
            this.m_upBT.Click += new System.EventHandler(this.HandleUpClick);
            // 
            // m_downBT
            // 
            this.m_downBT.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_downBT.Location = new System.Drawing.Point(139, 0);
            this.m_downBT.Name = "m_downBT";
            this.m_downBT.Size = new System.Drawing.Size(56, 49);
            this.m_downBT.TabIndex = 2;
            this.m_downBT.Values.Text = "DOWN";
            this.m_downBT.Click += new System.EventHandler(this.HandleDownClick);
            // 
            // m_toDate
            // 
            this.m_toDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_toDate.Location = new System.Drawing.Point(195, 0);
            this.m_toDate.Name = "m_toDate";
            this.m_toDate.Size = new System.Drawing.Size(198, 49);
            this.m_toDate.TabIndex = 1;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonButton1.Location = new System.Drawing.Point(393, 0);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 49);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Values.Text = "Apply To Date";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleApplyToDate);
            // 
            // m_followupText
            // 
            this.m_followupText.Location = new System.Drawing.Point(195, 28);
            this.m_followupText.Name = "m_followupText";
            this.m_followupText.Size = new System.Drawing.Size(199, 20);
            this.m_followupText.TabIndex = 1;
            // 
            // CurrMedicationOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_followupText);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "CurrMedicationOptions";
            this.Size = new System.Drawing.Size(483, 49);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_toDate;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_downBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_upBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private System.Windows.Forms.TextBox m_followupText;
    }
}
