namespace VellaRio.eMedApp.Controls.Hospital
{
    partial class HospitalRoomBedCtrl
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
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_addBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_bedno = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_deleteBT);
            this.kryptonPanel1.Controls.Add(this.m_addBT);
            this.kryptonPanel1.Controls.Add(this.m_bedno);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(227, 85);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(17, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel1.TabIndex = 3;
            this.kryptonLabel1.Values.Text = "Bed No";
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(162, 46);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(62, 25);
            this.m_deleteBT.StateCommon.Back.Color1 = System.Drawing.Color.Red;
            this.m_deleteBT.TabIndex = 2;
            this.m_deleteBT.Values.Text = "Delete";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_addBT
            // 
            this.m_addBT.Location = new System.Drawing.Point(17, 46);
            this.m_addBT.Name = "m_addBT";
            this.m_addBT.Size = new System.Drawing.Size(100, 25);
            this.m_addBT.TabIndex = 1;
            this.m_addBT.Values.Text = "Add Bed";
            this.m_addBT.Click += new System.EventHandler(this.HandleAddClick);
            // 
            // m_bedno
            // 
            this.m_bedno.Location = new System.Drawing.Point(17, 24);
            this.m_bedno.Name = "m_bedno";
            this.m_bedno.Size = new System.Drawing.Size(100, 20);
            this.m_bedno.TabIndex = 0;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 85);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(227, 120);
            this.eMedGrid1.TabIndex = 1;
            // 
            // HospitalRoomBedCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "HospitalRoomBedCtrl";
            this.Size = new System.Drawing.Size(227, 205);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_bedno;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_addBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
    }
}
