namespace VellaRio.eMedApp.Controls.Consult
{
    partial class ExaminationCtr
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.examinationGeneralCnt1 = new ExaminationGeneralCnt();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.examination_Examination1 = new Examination_Examination();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.systemicCnt1 = new SystemicCnt();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.examinationImageCnt1 = new ExaminationImageCnt();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(683, 568);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.HandleOnSelectedTabChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.examinationGeneralCnt1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(675, 542);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // examinationGeneralCnt1
            // 
            this.examinationGeneralCnt1.ConsultFile = null;
            this.examinationGeneralCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examinationGeneralCnt1.Location = new System.Drawing.Point(3, 3);
            this.examinationGeneralCnt1.Name = "examinationGeneralCnt1";
            this.examinationGeneralCnt1.ParentControl = null;
            this.examinationGeneralCnt1.PatientMaster = null;
            this.examinationGeneralCnt1.Size = new System.Drawing.Size(669, 536);
            this.examinationGeneralCnt1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.examination_Examination1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(675, 542);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Skeletal";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // examination_Examination1
            // 
            this.examination_Examination1.ConsultFile = null;
            this.examination_Examination1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examination_Examination1.GroupHeader = "Group Header";
            this.examination_Examination1.Location = new System.Drawing.Point(3, 3);
            this.examination_Examination1.Name = "examination_Examination1";
            this.examination_Examination1.OtherType = null;
            this.examination_Examination1.PatientMaster = null;
            this.examination_Examination1.RecordHeader = "Record Information";
            this.examination_Examination1.Size = new System.Drawing.Size(669, 536);
            this.examination_Examination1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.systemicCnt1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(675, 542);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Systemic";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // systemicCnt1
            // 
            this.systemicCnt1.ConsultFile = null;
            this.systemicCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemicCnt1.GroupHeader = "Group Header";
            this.systemicCnt1.Location = new System.Drawing.Point(0, 0);
            this.systemicCnt1.Name = "systemicCnt1";
            this.systemicCnt1.OtherType = null;
            this.systemicCnt1.PatientMaster = null;
            this.systemicCnt1.RecordHeader = "Record Information";
            this.systemicCnt1.Size = new System.Drawing.Size(675, 542);
            this.systemicCnt1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.examinationImageCnt1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(675, 542);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Image";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // examinationImageCnt1
            // 
            this.examinationImageCnt1.ConsultFile = null;
            this.examinationImageCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examinationImageCnt1.IsHandWritten = false;
            this.examinationImageCnt1.Location = new System.Drawing.Point(0, 0);
            this.examinationImageCnt1.Name = "examinationImageCnt1";
            this.examinationImageCnt1.PatientMaster = null;
            this.examinationImageCnt1.Size = new System.Drawing.Size(675, 542);
            this.examinationImageCnt1.TabIndex = 0;
            // 
            // ExaminationCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "ExaminationCtr";
            this.Size = new System.Drawing.Size(683, 568);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private Examination_Examination examination_Examination1;
        private SystemicCnt systemicCnt1;
        private ExaminationImageCnt examinationImageCnt1;
        private ExaminationGeneralCnt examinationGeneralCnt1;
    }
}
