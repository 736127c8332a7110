namespace VellaRio.eMedApp.Forms.Reports
{
    partial class rptpref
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.prescriptionPrefCtr1 = new VellaRio.eMedApp.Forms.Reports.PrescriptionPrefCtr();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_reportDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_paperDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_reportDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_paperDD)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(362, 412);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.prescriptionPrefCtr1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(354, 386);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Prescription";
            // 
            // prescriptionPrefCtr1
            // 
            this.prescriptionPrefCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prescriptionPrefCtr1.Location = new System.Drawing.Point(0, 0);
            this.prescriptionPrefCtr1.Name = "prescriptionPrefCtr1";
            this.prescriptionPrefCtr1.Size = new System.Drawing.Size(354, 386);
            this.prescriptionPrefCtr1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.kryptonPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(354, 386);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Paper Size";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_saveBT);
            this.kryptonPanel1.Controls.Add(this.m_paperDD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_reportDD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(354, 386);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 30);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(50, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Report";
            // 
            // m_reportDD
            // 
            this.m_reportDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_reportDD.Location = new System.Drawing.Point(110, 30);
            this.m_reportDD.Name = "m_reportDD";
            this.m_reportDD.Size = new System.Drawing.Size(220, 21);
            this.m_reportDD.TabIndex = 1;
            this.m_reportDD.SelectedIndexChanged += new System.EventHandler(this.HandleReportChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(20, 70);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Paper size";
            // 
            // m_paperDD
            // 
            this.m_paperDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.m_paperDD.Location = new System.Drawing.Point(110, 70);
            this.m_paperDD.Name = "m_paperDD";
            this.m_paperDD.Size = new System.Drawing.Size(220, 21);
            this.m_paperDD.TabIndex = 3;
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(110, 120);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(172, 43);
            this.m_saveBT.TabIndex = 4;
            this.m_saveBT.Values.Text = "SAVE";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // rptpref
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "rptpref";
            this.Size = new System.Drawing.Size(362, 412);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_reportDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_paperDD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private VellaRio.eMedApp.Forms.Reports.PrescriptionPrefCtr prescriptionPrefCtr1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_reportDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_paperDD;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
    }
}
