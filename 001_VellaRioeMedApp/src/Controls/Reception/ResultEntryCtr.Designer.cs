namespace VellaRio.eMedApp.Controls.Reception
{
    partial class ResultEntryCtr
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_patientHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_bottmPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.invTestLabCnt1 = new VellaRio.eMedApp.Controls.Consult.InvTestLabCnt();
            this.invImagingGroupCnr1 = new VellaRio.eMedApp.Controls.Consult.InvImagingGroupCnr();
            this.invOtherTestCnt1 = new VellaRio.eMedApp.Controls.Consult.InvOtherTestCnt();
            this.searchHeaderCnt1 = new VellaRio.eMedApp.Controls.Common.SearchHeaderCnt();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottmPanel)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_patientHeader
            // 
            this.m_patientHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_patientHeader.Location = new System.Drawing.Point(0, 130);
            this.m_patientHeader.Name = "m_patientHeader";
            this.m_patientHeader.Size = new System.Drawing.Size(901, 36);
            this.m_patientHeader.TabIndex = 3;
            this.m_patientHeader.Values.Description = "";
            this.m_patientHeader.Values.Heading = "Select a Patient";
            this.m_patientHeader.Values.Image = global::VellaRio.eMedApp.Properties.Resources.femalePatetient;
            // 
            // m_bottmPanel
            // 
            this.m_bottmPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_bottmPanel.Location = new System.Drawing.Point(0, 565);
            this.m_bottmPanel.Name = "m_bottmPanel";
            this.m_bottmPanel.Size = new System.Drawing.Size(901, 46);
            this.m_bottmPanel.TabIndex = 4;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 166);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(901, 399);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.HandleSelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.invTestLabCnt1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(893, 373);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Lab Results";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.invImagingGroupCnr1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(893, 373);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Imaging Tests";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.invOtherTestCnt1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(893, 373);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Other Tests";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // invTestLabCnt1
            // 
            this.invTestLabCnt1.ConsultFile = null;
            this.invTestLabCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invTestLabCnt1.Location = new System.Drawing.Point(3, 3);
            this.invTestLabCnt1.Name = "invTestLabCnt1";
            this.invTestLabCnt1.PatientMaster = null;
            this.invTestLabCnt1.Size = new System.Drawing.Size(887, 367);
            this.invTestLabCnt1.TabIndex = 0;
            // 
            // invImagingGroupCnr1
            // 
            this.invImagingGroupCnr1.ConsultFile = null;
            this.invImagingGroupCnr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invImagingGroupCnr1.Location = new System.Drawing.Point(3, 3);
            this.invImagingGroupCnr1.Name = "invImagingGroupCnr1";
            this.invImagingGroupCnr1.PatientMaster = null;
            this.invImagingGroupCnr1.Size = new System.Drawing.Size(887, 367);
            this.invImagingGroupCnr1.TabIndex = 0;
            // 
            // invOtherTestCnt1
            // 
            this.invOtherTestCnt1.ConsultFile = null;
            this.invOtherTestCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invOtherTestCnt1.Location = new System.Drawing.Point(0, 0);
            this.invOtherTestCnt1.Name = "invOtherTestCnt1";
            this.invOtherTestCnt1.PatientMaster = null;
            this.invOtherTestCnt1.Size = new System.Drawing.Size(893, 373);
            this.invOtherTestCnt1.TabIndex = 0;
            // 
            // searchHeaderCnt1
            // 
            this.searchHeaderCnt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchHeaderCnt1.Location = new System.Drawing.Point(0, 0);
            this.searchHeaderCnt1.Name = "searchHeaderCnt1";
            this.searchHeaderCnt1.NeedsAutoSearch = false;
            this.searchHeaderCnt1.Size = new System.Drawing.Size(901, 130);
            this.searchHeaderCnt1.TabIndex = 0;
            // 
            // ResultEntryCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.m_bottmPanel);
            this.Controls.Add(this.m_patientHeader);
            this.Controls.Add(this.searchHeaderCnt1);
            this.Name = "ResultEntryCtr";
            this.Size = new System.Drawing.Size(901, 611);
            ((System.ComponentModel.ISupportInitialize)(this.m_bottmPanel)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Common.SearchHeaderCnt searchHeaderCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader m_patientHeader;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_bottmPanel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Consult.InvTestLabCnt invTestLabCnt1;
        private System.Windows.Forms.TabPage tabPage3;
        private Consult.InvImagingGroupCnr invImagingGroupCnr1;
        private Consult.InvOtherTestCnt invOtherTestCnt1;
    }
}
