namespace VellaRio.eMedApp.Forms.Others
{
    partial class PatientSearchFrm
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
            this.m_criteriaLbl = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_selectBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_cancelBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_criteriaLbl);
            this.kryptonPanel1.Controls.Add(this.m_selectBT);
            this.kryptonPanel1.Controls.Add(this.m_cancelBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 313);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(895, 45);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // m_criteriaLbl
            // 
            this.m_criteriaLbl.Location = new System.Drawing.Point(6, 12);
            this.m_criteriaLbl.Name = "m_criteriaLbl";
            this.m_criteriaLbl.Size = new System.Drawing.Size(600, 20);
            this.m_criteriaLbl.TabIndex = 2;
            this.m_criteriaLbl.Values.Text = "";
            // 
            // m_selectBT
            // 
            this.m_selectBT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_selectBT.Location = new System.Drawing.Point(697, 10);
            this.m_selectBT.Name = "m_selectBT";
            this.m_selectBT.Size = new System.Drawing.Size(90, 25);
            this.m_selectBT.TabIndex = 0;
            this.m_selectBT.Values.Text = "SELECT";
            this.m_selectBT.Click += new System.EventHandler(this.HandleSelectClick);
            // 
            // m_cancelBT
            // 
            this.m_cancelBT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cancelBT.Location = new System.Drawing.Point(795, 10);
            this.m_cancelBT.Name = "m_cancelBT";
            this.m_cancelBT.Size = new System.Drawing.Size(90, 25);
            this.m_cancelBT.TabIndex = 1;
            this.m_cancelBT.Values.Text = "CANCEL";
            this.m_cancelBT.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(895, 313);
            this.eMedGrid1.TabIndex = 0;
            // 
            // PatientSearchFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 358);
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PatientSearchFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Patient";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_criteriaLbl;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_selectBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_cancelBT;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
    }
}
