namespace VellaRio.eMedApp.Controls.Consult
{
    partial class HistoryCtr
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.m_ailmentPage = new System.Windows.Forms.TabPage();
            this.ailmentCnt1 = new AilmentCnt();
            this.m_familyPage = new System.Windows.Forms.TabPage();
            this.familyCnt1 = new FamilyCnt();
            this.m_obsPage = new System.Windows.Forms.TabPage();
            this.obsCnt1 = new ObsCnt();
            this.m_surgeryPage = new System.Windows.Forms.TabPage();
            this.surgeryCnt1 = new SurgeryCnt();
            this.m_medicationPage = new System.Windows.Forms.TabPage();
            this.currentMedicationCnt1 = new CurrentMedicationCnt();
            this.drugIntoleranceCtrl1 = new DrugIntoleranceCtrl();
            this.tabControl1.SuspendLayout();
            this.m_ailmentPage.SuspendLayout();
            this.m_familyPage.SuspendLayout();
            this.m_obsPage.SuspendLayout();
            this.m_surgeryPage.SuspendLayout();
            this.m_medicationPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // drugIntoleranceCtrl1
            // 
            this.drugIntoleranceCtrl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.drugIntoleranceCtrl1.Location = new System.Drawing.Point(0, 0);
            this.drugIntoleranceCtrl1.Name = "drugIntoleranceCtrl1";
            this.drugIntoleranceCtrl1.Size = new System.Drawing.Size(683, 36);
            this.drugIntoleranceCtrl1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.m_ailmentPage);
            this.tabControl1.Controls.Add(this.m_familyPage);
            this.tabControl1.Controls.Add(this.m_obsPage);
            this.tabControl1.Controls.Add(this.m_surgeryPage);
            this.tabControl1.Controls.Add(this.m_medicationPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 36);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(683, 532);
            this.tabControl1.TabIndex = 0;
            // 
            // m_ailmentPage
            // 
            this.m_ailmentPage.Controls.Add(this.ailmentCnt1);
            this.m_ailmentPage.Location = new System.Drawing.Point(4, 22);
            this.m_ailmentPage.Name = "m_ailmentPage";
            this.m_ailmentPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_ailmentPage.Size = new System.Drawing.Size(675, 506);
            this.m_ailmentPage.TabIndex = 0;
            this.m_ailmentPage.Text = "Ailments";
            this.m_ailmentPage.UseVisualStyleBackColor = true;
            // 
            // ailmentCnt1
            // 
            this.ailmentCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ailmentCnt1.Location = new System.Drawing.Point(3, 3);
            this.ailmentCnt1.Name = "ailmentCnt1";
            this.ailmentCnt1.Size = new System.Drawing.Size(669, 500);
            this.ailmentCnt1.TabIndex = 0;
            // 
            // m_familyPage
            // 
            this.m_familyPage.Controls.Add(this.familyCnt1);
            this.m_familyPage.Location = new System.Drawing.Point(4, 22);
            this.m_familyPage.Name = "m_familyPage";
            this.m_familyPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_familyPage.Size = new System.Drawing.Size(675, 506);
            this.m_familyPage.TabIndex = 1;
            this.m_familyPage.Text = "Family";
            this.m_familyPage.UseVisualStyleBackColor = true;
            // 
            // familyCnt1
            // 
            this.familyCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.familyCnt1.Location = new System.Drawing.Point(3, 3);
            this.familyCnt1.Name = "familyCnt1";
            this.familyCnt1.Size = new System.Drawing.Size(669, 500);
            this.familyCnt1.TabIndex = 0;
            // 
            // m_obsPage
            // 
            this.m_obsPage.Controls.Add(this.obsCnt1);
            this.m_obsPage.Location = new System.Drawing.Point(4, 22);
            this.m_obsPage.Name = "m_obsPage";
            this.m_obsPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_obsPage.Size = new System.Drawing.Size(675, 506);
            this.m_obsPage.TabIndex = 2;
            this.m_obsPage.Text = "Obstetric";
            this.m_obsPage.UseVisualStyleBackColor = true;
            // 
            // obsCnt1
            // 
            this.obsCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obsCnt1.Location = new System.Drawing.Point(3, 3);
            this.obsCnt1.Name = "obsCnt1";
            this.obsCnt1.Size = new System.Drawing.Size(669, 500);
            this.obsCnt1.TabIndex = 0;
            // 
            // m_surgeryPage
            // 
            this.m_surgeryPage.Controls.Add(this.surgeryCnt1);
            this.m_surgeryPage.Location = new System.Drawing.Point(4, 22);
            this.m_surgeryPage.Name = "m_surgeryPage";
            this.m_surgeryPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_surgeryPage.Size = new System.Drawing.Size(675, 506);
            this.m_surgeryPage.TabIndex = 3;
            this.m_surgeryPage.Text = "Surgery";
            this.m_surgeryPage.UseVisualStyleBackColor = true;
            // 
            // surgeryCnt1
            // 
            this.surgeryCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.surgeryCnt1.Location = new System.Drawing.Point(3, 3);
            this.surgeryCnt1.Name = "surgeryCnt1";
            this.surgeryCnt1.Size = new System.Drawing.Size(669, 500);
            this.surgeryCnt1.TabIndex = 0;
            // 
            // m_medicationPage
            // 
            this.m_medicationPage.Controls.Add(this.currentMedicationCnt1);
            this.m_medicationPage.Location = new System.Drawing.Point(4, 22);
            this.m_medicationPage.Name = "m_medicationPage";
            this.m_medicationPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_medicationPage.Size = new System.Drawing.Size(675, 506);
            this.m_medicationPage.TabIndex = 4;
            this.m_medicationPage.Text = "Current Medication";
            this.m_medicationPage.UseVisualStyleBackColor = true;
            // 
            // currentMedicationCnt1
            // 
            this.currentMedicationCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currentMedicationCnt1.Location = new System.Drawing.Point(3, 3);
            this.currentMedicationCnt1.Name = "currentMedicationCnt1";
            this.currentMedicationCnt1.Size = new System.Drawing.Size(669, 500);
            this.currentMedicationCnt1.TabIndex = 0;
            // 
            // HistoryCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.drugIntoleranceCtrl1);
            this.Name = "HistoryCtr";
            this.Size = new System.Drawing.Size(683, 568);
            this.tabControl1.ResumeLayout(false);
            this.m_ailmentPage.ResumeLayout(false);
            this.m_familyPage.ResumeLayout(false);
            this.m_obsPage.ResumeLayout(false);
            this.m_surgeryPage.ResumeLayout(false);
            this.m_medicationPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage m_ailmentPage;
        private AilmentCnt ailmentCnt1;
        private System.Windows.Forms.TabPage m_familyPage;
        private FamilyCnt familyCnt1;
        private System.Windows.Forms.TabPage m_obsPage;
        private ObsCnt obsCnt1;
        private System.Windows.Forms.TabPage m_surgeryPage;
        private SurgeryCnt surgeryCnt1;
        private System.Windows.Forms.TabPage m_medicationPage;
        private CurrentMedicationCnt currentMedicationCnt1;
        private DrugIntoleranceCtrl drugIntoleranceCtrl1;
    }
}
