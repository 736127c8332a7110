namespace VellaRio.eMedApp.Forms.Master
{
    partial class DrugPrescriptionMasterForm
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
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.precriptionDrug1 = new VellaRio.eMedApp.Forms.Master.Prescription.PrecriptionDrug();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.prescriptionrecco1 = new VellaRio.eMedApp.Forms.Master.Prescription.prescriptionrecco();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_newBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_editBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.tabControl1);
            this.kryptonPanel.Controls.Add(this.eMedGrid1);
            this.kryptonPanel.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(980, 520);
            this.kryptonPanel.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(320, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 480);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.precriptionDrug1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(652, 454);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Drugs";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // precriptionDrug1
            // 
            this.precriptionDrug1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.precriptionDrug1.Location = new System.Drawing.Point(0, 0);
            this.precriptionDrug1.Name = "precriptionDrug1";
            this.precriptionDrug1.Size = new System.Drawing.Size(652, 454);
            this.precriptionDrug1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.prescriptionrecco1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(652, 454);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Recommendations";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // prescriptionrecco1
            // 
            this.prescriptionrecco1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prescriptionrecco1.Location = new System.Drawing.Point(0, 0);
            this.prescriptionrecco1.Name = "prescriptionrecco1";
            this.prescriptionrecco1.Size = new System.Drawing.Size(652, 454);
            this.prescriptionrecco1.TabIndex = 0;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Left;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 40);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(320, 480);
            this.eMedGrid1.TabIndex = 1;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_newBT);
            this.kryptonPanel1.Controls.Add(this.m_editBT);
            this.kryptonPanel1.Controls.Add(this.m_deleteBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(980, 40);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_newBT
            // 
            this.m_newBT.Location = new System.Drawing.Point(12, 8);
            this.m_newBT.Name = "m_newBT";
            this.m_newBT.Size = new System.Drawing.Size(90, 25);
            this.m_newBT.TabIndex = 0;
            this.m_newBT.Values.Text = "New";
            this.m_newBT.Click += new System.EventHandler(this.HandleNewClick);
            // 
            // m_editBT
            // 
            this.m_editBT.Location = new System.Drawing.Point(107, 8);
            this.m_editBT.Name = "m_editBT";
            this.m_editBT.Size = new System.Drawing.Size(90, 25);
            this.m_editBT.TabIndex = 1;
            this.m_editBT.Values.Text = "Edit";
            this.m_editBT.Visible = false;
            this.m_editBT.Click += new System.EventHandler(this.HandleEditClick);
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(202, 8);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(90, 25);
            this.m_deleteBT.TabIndex = 2;
            this.m_deleteBT.Values.Text = "Delete";
            this.m_deleteBT.Visible = false;
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // DrugPrescriptionMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 520);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "DrugPrescriptionMasterForm";
            this.Text = "Drug Prescription Master";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_newBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_editBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private VellaRio.eMedApp.Forms.Master.Prescription.PrecriptionDrug precriptionDrug1;
        private VellaRio.eMedApp.Forms.Master.Prescription.prescriptionrecco prescriptionrecco1;
    }
}
