namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    partial class DAPSACrp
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
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_crpVal = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_activity = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_pain = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_activityVal = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_painVal = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_painVal);
            this.kryptonPanel1.Controls.Add(this.m_activityVal);
            this.kryptonPanel1.Controls.Add(this.m_pain);
            this.kryptonPanel1.Controls.Add(this.m_activity);
            this.kryptonPanel1.Controls.Add(this.m_crpVal);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(473, 174);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(9, 44);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(303, 18);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 9;
            this.kryptonLabel1.Values.Text = "4. Patient’s assessment of disease activity and pain";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(8, 11);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(99, 18);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.TabIndex = 5;
            this.kryptonLabel4.Values.Text = "3. CRP (mg/dl):";
            // 
            // m_crpVal
            // 
            this.m_crpVal.Location = new System.Drawing.Point(131, 11);
            this.m_crpVal.Name = "m_crpVal";
            this.m_crpVal.Size = new System.Drawing.Size(28, 18);
            this.m_crpVal.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_crpVal.TabIndex = 10;
            this.m_crpVal.Values.Text = "1.6";
            // 
            // m_activity
            // 
            this.m_activity.Location = new System.Drawing.Point(52, 77);
            this.m_activity.Name = "m_activity";
            this.m_activity.Size = new System.Drawing.Size(55, 18);
            this.m_activity.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_activity.TabIndex = 11;
            this.m_activity.Values.Text = "Activity: ";
            // 
            // m_pain
            // 
            this.m_pain.Location = new System.Drawing.Point(52, 101);
            this.m_pain.Name = "m_pain";
            this.m_pain.Size = new System.Drawing.Size(36, 18);
            this.m_pain.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_pain.TabIndex = 12;
            this.m_pain.Values.Text = "Pain";
            // 
            // m_activityVal
            // 
            this.m_activityVal.Location = new System.Drawing.Point(131, 77);
            this.m_activityVal.Name = "m_activityVal";
            this.m_activityVal.Size = new System.Drawing.Size(18, 18);
            this.m_activityVal.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_activityVal.TabIndex = 13;
            this.m_activityVal.Values.Text = "5";
            // 
            // m_painVal
            // 
            this.m_painVal.Location = new System.Drawing.Point(131, 101);
            this.m_painVal.Name = "m_painVal";
            this.m_painVal.Size = new System.Drawing.Size(18, 18);
            this.m_painVal.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_painVal.TabIndex = 14;
            this.m_painVal.Values.Text = "5";
            // 
            // DAPSACrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "DAPSACrp";
            this.Size = new System.Drawing.Size(473, 174);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_crpVal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_activity;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_pain;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_activityVal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_painVal;
    }
}
