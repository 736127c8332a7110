namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    partial class DAPSAFinal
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
            this.m_remi = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_dapsafinalscore = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_low = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_moderate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_high = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_high);
            this.kryptonPanel1.Controls.Add(this.m_moderate);
            this.kryptonPanel1.Controls.Add(this.m_low);
            this.kryptonPanel1.Controls.Add(this.m_remi);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.m_dapsafinalscore);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(524, 85);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_remi
            // 
            this.m_remi.Location = new System.Drawing.Point(121, 51);
            this.m_remi.Name = "m_remi";
            this.m_remi.Size = new System.Drawing.Size(87, 20);
            this.m_remi.TabIndex = 5;
            this.m_remi.Values.Text = "0-4 Remission";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(7, 51);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(108, 18);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.TabIndex = 4;
            this.kryptonLabel4.Values.Text = "Disease Activity :";
            // 
            // m_dapsafinalscore
            // 
            this.m_dapsafinalscore.Enabled = false;
            this.m_dapsafinalscore.Location = new System.Drawing.Point(265, 15);
            this.m_dapsafinalscore.Name = "m_dapsafinalscore";
            this.m_dapsafinalscore.Size = new System.Drawing.Size(100, 20);
            this.m_dapsafinalscore.TabIndex = 2;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(57, 15);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(202, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "= TJ + SJ + CRP + Activity + Pain =";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(6, 17);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(54, 18);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "DAPSA";
            // 
            // m_low
            // 
            this.m_low.Location = new System.Drawing.Point(214, 51);
            this.m_low.Name = "m_low";
            this.m_low.Size = new System.Drawing.Size(58, 20);
            this.m_low.TabIndex = 6;
            this.m_low.Values.Text = "5-14 low";
            // 
            // m_moderate
            // 
            this.m_moderate.Location = new System.Drawing.Point(278, 51);
            this.m_moderate.Name = "m_moderate";
            this.m_moderate.Size = new System.Drawing.Size(98, 20);
            this.m_moderate.TabIndex = 7;
            this.m_moderate.Values.Text = "15-28 moderate";
            // 
            // m_high
            // 
            this.m_high.Location = new System.Drawing.Point(382, 51);
            this.m_high.Name = "m_high";
            this.m_high.Size = new System.Drawing.Size(60, 20);
            this.m_high.TabIndex = 8;
            this.m_high.Values.Text = ">28 high ";
            // 
            // DAPSAFinal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "DAPSAFinal";
            this.Size = new System.Drawing.Size(524, 85);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_dapsafinalscore;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_remi;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_high;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_moderate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_low;
    }
}
