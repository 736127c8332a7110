namespace VellaRio.eMedApp.Controls.Consult
{
    partial class ConclusionCtr
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.m_diagnosisPage = new System.Windows.Forms.TabPage();
            this.diagnosisCnt1 = new DiagnosisCnt();
            this.m_prescriptionPage = new System.Windows.Forms.TabPage();
            this.drugPrescriptionCtr1 = new DrugPrescriptionCtr();
            this.m_treatmentPage = new System.Windows.Forms.TabPage();
            this.treatmentCnt1 = new TreatmentCnt();
            this.m_recommendationPage = new System.Windows.Forms.TabPage();
            this.recommendationCtr1 = new RecommendationCtr();
            this.m_followupPage = new System.Windows.Forms.TabPage();
            this.visitFollowup1 = new VisitFollowup();
            this.tabControl1.SuspendLayout();
            this.m_diagnosisPage.SuspendLayout();
            this.m_prescriptionPage.SuspendLayout();
            this.m_treatmentPage.SuspendLayout();
            this.m_recommendationPage.SuspendLayout();
            this.m_followupPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.m_diagnosisPage);
            this.tabControl1.Controls.Add(this.m_prescriptionPage);
            this.tabControl1.Controls.Add(this.m_treatmentPage);
            this.tabControl1.Controls.Add(this.m_recommendationPage);
            this.tabControl1.Controls.Add(this.m_followupPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(683, 568);
            this.tabControl1.TabIndex = 0;
            // 
            // m_diagnosisPage
            // 
            this.m_diagnosisPage.Controls.Add(this.diagnosisCnt1);
            this.m_diagnosisPage.Location = new System.Drawing.Point(4, 22);
            this.m_diagnosisPage.Name = "m_diagnosisPage";
            this.m_diagnosisPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_diagnosisPage.Size = new System.Drawing.Size(675, 542);
            this.m_diagnosisPage.TabIndex = 0;
            this.m_diagnosisPage.Text = "Diagnosis";
            this.m_diagnosisPage.UseVisualStyleBackColor = true;
            // 
            // diagnosisCnt1
            // 
            this.diagnosisCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagnosisCnt1.Location = new System.Drawing.Point(3, 3);
            this.diagnosisCnt1.Name = "diagnosisCnt1";
            this.diagnosisCnt1.Size = new System.Drawing.Size(669, 536);
            this.diagnosisCnt1.TabIndex = 0;
            // 
            // m_prescriptionPage
            // 
            this.m_prescriptionPage.Controls.Add(this.drugPrescriptionCtr1);
            this.m_prescriptionPage.Location = new System.Drawing.Point(4, 22);
            this.m_prescriptionPage.Name = "m_prescriptionPage";
            this.m_prescriptionPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_prescriptionPage.Size = new System.Drawing.Size(675, 542);
            this.m_prescriptionPage.TabIndex = 1;
            this.m_prescriptionPage.Text = "Prescription";
            this.m_prescriptionPage.UseVisualStyleBackColor = true;
            // 
            // drugPrescriptionCtr1
            // 
            this.drugPrescriptionCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drugPrescriptionCtr1.Location = new System.Drawing.Point(3, 3);
            this.drugPrescriptionCtr1.Name = "drugPrescriptionCtr1";
            this.drugPrescriptionCtr1.Size = new System.Drawing.Size(669, 536);
            this.drugPrescriptionCtr1.TabIndex = 0;
            // 
            // m_treatmentPage
            // 
            this.m_treatmentPage.Controls.Add(this.treatmentCnt1);
            this.m_treatmentPage.Location = new System.Drawing.Point(4, 22);
            this.m_treatmentPage.Name = "m_treatmentPage";
            this.m_treatmentPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_treatmentPage.Size = new System.Drawing.Size(675, 542);
            this.m_treatmentPage.TabIndex = 2;
            this.m_treatmentPage.Text = "Treatment";
            this.m_treatmentPage.UseVisualStyleBackColor = true;
            // 
            // treatmentCnt1
            // 
            this.treatmentCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treatmentCnt1.Location = new System.Drawing.Point(3, 3);
            this.treatmentCnt1.Name = "treatmentCnt1";
            this.treatmentCnt1.Size = new System.Drawing.Size(669, 536);
            this.treatmentCnt1.TabIndex = 0;
            // 
            // m_recommendationPage
            // 
            this.m_recommendationPage.Controls.Add(this.recommendationCtr1);
            this.m_recommendationPage.Location = new System.Drawing.Point(4, 22);
            this.m_recommendationPage.Name = "m_recommendationPage";
            this.m_recommendationPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_recommendationPage.Size = new System.Drawing.Size(675, 542);
            this.m_recommendationPage.TabIndex = 3;
            this.m_recommendationPage.Text = "Recommendation";
            this.m_recommendationPage.UseVisualStyleBackColor = true;
            // 
            // recommendationCtr1
            // 
            this.recommendationCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recommendationCtr1.Location = new System.Drawing.Point(3, 3);
            this.recommendationCtr1.Name = "recommendationCtr1";
            this.recommendationCtr1.Size = new System.Drawing.Size(669, 536);
            this.recommendationCtr1.TabIndex = 0;
            // 
            // m_followupPage
            // 
            this.m_followupPage.Controls.Add(this.visitFollowup1);
            this.m_followupPage.Location = new System.Drawing.Point(4, 22);
            this.m_followupPage.Name = "m_followupPage";
            this.m_followupPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_followupPage.Size = new System.Drawing.Size(675, 542);
            this.m_followupPage.TabIndex = 4;
            this.m_followupPage.Text = "Follow-up";
            this.m_followupPage.UseVisualStyleBackColor = true;
            // 
            // visitFollowup1
            // 
            this.visitFollowup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitFollowup1.Location = new System.Drawing.Point(3, 3);
            this.visitFollowup1.Name = "visitFollowup1";
            this.visitFollowup1.Size = new System.Drawing.Size(669, 536);
            this.visitFollowup1.TabIndex = 0;
            // 
            // ConclusionCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "ConclusionCtr";
            this.Size = new System.Drawing.Size(683, 568);
            this.tabControl1.ResumeLayout(false);
            this.m_diagnosisPage.ResumeLayout(false);
            this.m_prescriptionPage.ResumeLayout(false);
            this.m_treatmentPage.ResumeLayout(false);
            this.m_recommendationPage.ResumeLayout(false);
            this.m_followupPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage m_diagnosisPage;
        private DiagnosisCnt diagnosisCnt1;
        private System.Windows.Forms.TabPage m_prescriptionPage;
        private DrugPrescriptionCtr drugPrescriptionCtr1;
        private System.Windows.Forms.TabPage m_treatmentPage;
        private TreatmentCnt treatmentCnt1;
        private System.Windows.Forms.TabPage m_recommendationPage;
        private RecommendationCtr recommendationCtr1;
        private System.Windows.Forms.TabPage m_followupPage;
        private VisitFollowup visitFollowup1;
    }
}
