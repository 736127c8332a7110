namespace VellaRio.eMedApp.Controls.Consult.Queries
{
    partial class PatientQueryDisplay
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
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            messagingCnt1 = new MessagingCnt();
            tabPage2 = new System.Windows.Forms.TabPage();
            patMasterControl1 = new PatMasterControl();
            tabPage3 = new System.Windows.Forms.TabPage();
            patientVisitsCtr1 = new PatientVisitsCtr();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(893, 553);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += HandleSelectedIndescChnaged;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(messagingCnt1);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(885, 527);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Messages";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // messagingCnt1
            // 
            messagingCnt1.ConsultFile = null;
            messagingCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            messagingCnt1.Location = new System.Drawing.Point(3, 3);
            messagingCnt1.Name = "messagingCnt1";
            messagingCnt1.PatientMaster = null;
            messagingCnt1.Size = new System.Drawing.Size(879, 521);
            messagingCnt1.TabIndex = 0;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(patMasterControl1);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(885, 527);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Patient Info";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // patMasterControl1
            // 
            patMasterControl1.CanEdit = true;
            patMasterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            patMasterControl1.IsValidationNeeded = true;
            patMasterControl1.Location = new System.Drawing.Point(3, 3);
            patMasterControl1.Name = "patMasterControl1";
            patMasterControl1.PatientId = null;
            patMasterControl1.Size = new System.Drawing.Size(879, 521);
            patMasterControl1.TabIndex = 0;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(patientVisitsCtr1);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(885, 527);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Previous Visits";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // patientVisitsCtr1
            // 
            patientVisitsCtr1.ConsultFile = null;
            patientVisitsCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            patientVisitsCtr1.LoadReportEnabled = true;
            patientVisitsCtr1.Location = new System.Drawing.Point(0, 0);
            patientVisitsCtr1.Name = "patientVisitsCtr1";
            patientVisitsCtr1.PatientMaster = null;
            patientVisitsCtr1.Size = new System.Drawing.Size(885, 527);
            patientVisitsCtr1.TabIndex = 0;
            // 
            // PatientQueryDisplay
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tabControl1);
            Name = "PatientQueryDisplay";
            Size = new System.Drawing.Size(893, 553);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private MessagingCnt messagingCnt1;
        private PatMasterControl patMasterControl1;
        private PatientVisitsCtr patientVisitsCtr1;
    }
}
