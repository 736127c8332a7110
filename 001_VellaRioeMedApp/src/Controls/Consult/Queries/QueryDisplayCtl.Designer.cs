namespace VellaRio.eMedApp.Controls.Consult.Queries
{
    partial class QueryDisplayCtl
    {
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
            kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            m_bottomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            m_patListPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            eMedGrid1 = new Common.eMedGrid();
            kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            m_allCB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            m_completedCB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            m_answered = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            m_pendingCB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            m_patientCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            m_endDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            m_startDateTB = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            m_inactive = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            patientQueryDisplay1 = new PatientQueryDisplay();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_bottomPanel).BeginInit();
            m_bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_patListPanel).BeginInit();
            m_patListPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel2).BeginInit();
            kryptonPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(m_bottomPanel);
            kryptonPanel1.Controls.Add(m_patListPanel);
            kryptonPanel1.Controls.Add(kryptonPanel2);
            kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new System.Drawing.Size(1037, 684);
            kryptonPanel1.TabIndex = 0;
            // 
            // m_bottomPanel
            // 
            m_bottomPanel.Controls.Add(patientQueryDisplay1);
            m_bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            m_bottomPanel.Location = new System.Drawing.Point(0, 258);
            m_bottomPanel.Name = "m_bottomPanel";
            m_bottomPanel.Size = new System.Drawing.Size(1037, 426);
            m_bottomPanel.TabIndex = 2;
            // 
            // m_patListPanel
            // 
            m_patListPanel.Controls.Add(eMedGrid1);
            m_patListPanel.Dock = System.Windows.Forms.DockStyle.Top;
            m_patListPanel.Location = new System.Drawing.Point(0, 94);
            m_patListPanel.Name = "m_patListPanel";
            m_patListPanel.Size = new System.Drawing.Size(1037, 164);
            m_patListPanel.TabIndex = 1;
            // 
            // eMedGrid1
            // 
            eMedGrid1.AddCount = true;
            eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            eMedGrid1.HeaderText = "";
            eMedGrid1.Location = new System.Drawing.Point(0, 0);
            eMedGrid1.Name = "eMedGrid1";
            eMedGrid1.NeedsHeader = true;
            eMedGrid1.Size = new System.Drawing.Size(1037, 164);
            eMedGrid1.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            kryptonPanel2.Controls.Add(m_inactive);
            kryptonPanel2.Controls.Add(kryptonHeader1);
            kryptonPanel2.Controls.Add(m_allCB);
            kryptonPanel2.Controls.Add(m_completedCB);
            kryptonPanel2.Controls.Add(m_answered);
            kryptonPanel2.Controls.Add(m_pendingCB);
            kryptonPanel2.Controls.Add(kryptonButton1);
            kryptonPanel2.Controls.Add(m_patientCodeTB);
            kryptonPanel2.Controls.Add(kryptonLabel3);
            kryptonPanel2.Controls.Add(m_endDate);
            kryptonPanel2.Controls.Add(m_startDateTB);
            kryptonPanel2.Controls.Add(kryptonLabel2);
            kryptonPanel2.Controls.Add(kryptonLabel1);
            kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            kryptonPanel2.Name = "kryptonPanel2";
            kryptonPanel2.Size = new System.Drawing.Size(1037, 94);
            kryptonPanel2.TabIndex = 0;
            // 
            // kryptonHeader1
            // 
            kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            kryptonHeader1.Name = "kryptonHeader1";
            kryptonHeader1.Size = new System.Drawing.Size(1037, 31);
            kryptonHeader1.TabIndex = 14;
            kryptonHeader1.Values.Description = "";
            kryptonHeader1.Values.Heading = "Patient Queries";
            kryptonHeader1.Values.Image = null;
            // 
            // m_allCB
            // 
            m_allCB.Location = new System.Drawing.Point(783, 60);
            m_allCB.Name = "m_allCB";
            m_allCB.Size = new System.Drawing.Size(36, 20);
            m_allCB.TabIndex = 13;
            m_allCB.Values.Text = "All";
            m_allCB.Click += HandleCheckChnaged;
            // 
            // m_completedCB
            // 
            m_completedCB.Location = new System.Drawing.Point(694, 60);
            m_completedCB.Name = "m_completedCB";
            m_completedCB.Size = new System.Drawing.Size(83, 20);
            m_completedCB.StateCommon.ShortText.Color1 = System.Drawing.Color.Green;
            m_completedCB.TabIndex = 12;
            m_completedCB.Values.Text = "Completed";
            m_completedCB.Click += HandleCheckChnaged;
            // 
            // m_answered
            // 
            m_answered.Location = new System.Drawing.Point(612, 60);
            m_answered.Name = "m_answered";
            m_answered.Size = new System.Drawing.Size(76, 20);
            m_answered.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(0, 0, 192);
            m_answered.TabIndex = 11;
            m_answered.Values.Text = "Answered";
            m_answered.Click += HandleCheckChnaged;
            // 
            // m_pendingCB
            // 
            m_pendingCB.Checked = true;
            m_pendingCB.Location = new System.Drawing.Point(523, 59);
            m_pendingCB.Name = "m_pendingCB";
            m_pendingCB.Size = new System.Drawing.Size(67, 20);
            m_pendingCB.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            m_pendingCB.TabIndex = 10;
            m_pendingCB.Values.Text = "Pending";
            m_pendingCB.Click += HandleCheckChnaged;
            // 
            // kryptonButton1
            // 
            kryptonButton1.Location = new System.Drawing.Point(907, 37);
            kryptonButton1.Name = "kryptonButton1";
            kryptonButton1.Size = new System.Drawing.Size(127, 51);
            kryptonButton1.TabIndex = 9;
            kryptonButton1.Values.Text = "Search Queries";
            kryptonButton1.Click += HandleSearchClick;
            // 
            // m_patientCodeTB
            // 
            m_patientCodeTB.Location = new System.Drawing.Point(406, 60);
            m_patientCodeTB.Name = "m_patientCodeTB";
            m_patientCodeTB.Size = new System.Drawing.Size(100, 20);
            m_patientCodeTB.TabIndex = 5;
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new System.Drawing.Point(403, 33);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(87, 20);
            kryptonLabel3.TabIndex = 4;
            kryptonLabel3.Values.Text = "Patient Code : ";
            // 
            // m_endDate
            // 
            m_endDate.Location = new System.Drawing.Point(206, 58);
            m_endDate.Name = "m_endDate";
            m_endDate.Size = new System.Drawing.Size(191, 21);
            m_endDate.TabIndex = 3;
            m_endDate.ValueChanged += HandleQueryToChnaged;
            // 
            // m_startDateTB
            // 
            m_startDateTB.Location = new System.Drawing.Point(3, 58);
            m_startDateTB.Name = "m_startDateTB";
            m_startDateTB.Size = new System.Drawing.Size(197, 21);
            m_startDateTB.TabIndex = 2;
            m_startDateTB.ValueChanged += HandleQueryFromChanged;
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new System.Drawing.Point(221, 33);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(67, 20);
            kryptonLabel2.TabIndex = 1;
            kryptonLabel2.Values.Text = "Query To : ";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new System.Drawing.Point(35, 33);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(81, 20);
            kryptonLabel1.TabIndex = 0;
            kryptonLabel1.Values.Text = "Query From : ";
            // 
            // m_inactive
            // 
            m_inactive.Location = new System.Drawing.Point(825, 60);
            m_inactive.Name = "m_inactive";
            m_inactive.Size = new System.Drawing.Size(66, 20);
            m_inactive.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            m_inactive.TabIndex = 15;
            m_inactive.Values.Text = "InActive";
            // 
            // patientQueryDisplay1
            // 
            patientQueryDisplay1.Dock = System.Windows.Forms.DockStyle.Fill;
            patientQueryDisplay1.Location = new System.Drawing.Point(0, 0);
            patientQueryDisplay1.Name = "patientQueryDisplay1";
            patientQueryDisplay1.Size = new System.Drawing.Size(1037, 426);
            patientQueryDisplay1.TabIndex = 0;
            patientQueryDisplay1.VisitId = 0L;
            // 
            // QueryDisplayCtl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(kryptonPanel1);
            Name = "QueryDisplayCtl";
            Size = new System.Drawing.Size(1037, 684);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_bottomPanel).EndInit();
            m_bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_patListPanel).EndInit();
            m_patListPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel2).EndInit();
            kryptonPanel2.ResumeLayout(false);
            kryptonPanel2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_startDateTB;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_endDate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_patientCodeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_patListPanel;
        private Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_pendingCB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_answered;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_completedCB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_allCB;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_bottomPanel;
        private PatientQueryDisplay patientQueryDisplay1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_inactive;
    }
}
