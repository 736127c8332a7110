namespace VellaRio.eMedApp.Controls.Consult
{
    partial class InvestigationCrt
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.m_labPage = new System.Windows.Forms.TabPage();
            this.invTestLabCnt1 = new InvTestLabCnt();
            this.m_imagingPage = new System.Windows.Forms.TabPage();
            this.invImagingGroupCnr1 = new InvImagingGroupCnr();
            this.m_otherPage = new System.Windows.Forms.TabPage();
            this.invOtherTestCnt1 = new InvOtherTestCnt();
            this.tabControl1.SuspendLayout();
            this.m_labPage.SuspendLayout();
            this.m_imagingPage.SuspendLayout();
            this.m_otherPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.m_labPage);
            this.tabControl1.Controls.Add(this.m_imagingPage);
            this.tabControl1.Controls.Add(this.m_otherPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(683, 568);
            this.tabControl1.TabIndex = 0;
            // 
            // m_labPage
            // 
            this.m_labPage.Controls.Add(this.invTestLabCnt1);
            this.m_labPage.Location = new System.Drawing.Point(4, 22);
            this.m_labPage.Name = "m_labPage";
            this.m_labPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_labPage.Size = new System.Drawing.Size(675, 542);
            this.m_labPage.TabIndex = 0;
            this.m_labPage.Text = "Lab";
            this.m_labPage.UseVisualStyleBackColor = true;
            // 
            // invTestLabCnt1
            // 
            this.invTestLabCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invTestLabCnt1.Location = new System.Drawing.Point(3, 3);
            this.invTestLabCnt1.Name = "invTestLabCnt1";
            this.invTestLabCnt1.Size = new System.Drawing.Size(669, 536);
            this.invTestLabCnt1.TabIndex = 0;
            // 
            // m_imagingPage
            // 
            this.m_imagingPage.Controls.Add(this.invImagingGroupCnr1);
            this.m_imagingPage.Location = new System.Drawing.Point(4, 22);
            this.m_imagingPage.Name = "m_imagingPage";
            this.m_imagingPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_imagingPage.Size = new System.Drawing.Size(675, 542);
            this.m_imagingPage.TabIndex = 1;
            this.m_imagingPage.Text = "Imaging";
            this.m_imagingPage.UseVisualStyleBackColor = true;
            // 
            // invImagingGroupCnr1
            // 
            this.invImagingGroupCnr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invImagingGroupCnr1.Location = new System.Drawing.Point(3, 3);
            this.invImagingGroupCnr1.Name = "invImagingGroupCnr1";
            this.invImagingGroupCnr1.Size = new System.Drawing.Size(669, 536);
            this.invImagingGroupCnr1.TabIndex = 0;
            // 
            // m_otherPage
            // 
            this.m_otherPage.Controls.Add(this.invOtherTestCnt1);
            this.m_otherPage.Location = new System.Drawing.Point(4, 22);
            this.m_otherPage.Name = "m_otherPage";
            this.m_otherPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_otherPage.Size = new System.Drawing.Size(675, 542);
            this.m_otherPage.TabIndex = 2;
            this.m_otherPage.Text = "Other";
            this.m_otherPage.UseVisualStyleBackColor = true;
            // 
            // invOtherTestCnt1
            // 
            this.invOtherTestCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invOtherTestCnt1.Location = new System.Drawing.Point(3, 3);
            this.invOtherTestCnt1.Name = "invOtherTestCnt1";
            this.invOtherTestCnt1.Size = new System.Drawing.Size(669, 536);
            this.invOtherTestCnt1.TabIndex = 0;
            // 
            // InvestigationCrt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "InvestigationCrt";
            this.Size = new System.Drawing.Size(683, 568);
            this.tabControl1.ResumeLayout(false);
            this.m_labPage.ResumeLayout(false);
            this.m_imagingPage.ResumeLayout(false);
            this.m_otherPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage m_labPage;
        private InvTestLabCnt invTestLabCnt1;
        private System.Windows.Forms.TabPage m_imagingPage;
        private InvImagingGroupCnr invImagingGroupCnr1;
        private System.Windows.Forms.TabPage m_otherPage;
        private InvOtherTestCnt invOtherTestCnt1;
    }
}
