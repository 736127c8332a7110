namespace VellaRio.eMedApp.Controls.Consult
{
    partial class ConsultMainCtr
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
            DisploseAll();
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
            this.components = new System.ComponentModel.Container();
            this.m_currPatientHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_doneBT = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_prevVisitCheckBUtton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_requisitionMenu = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_hospitalDischarge = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_hospProgress = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_scoreMenu = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_conclusionMenu = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_investigationMenu = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_examinationMenu = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_historyMenu = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_presentationMenu = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_hospitalAdmission = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_messagesMenu = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_patInfoCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.m_rightPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.searchHeaderCnt1 = new VellaRio.eMedApp.Controls.Common.SearchHeaderCnt();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // m_currPatientHeader
            // 
            this.m_currPatientHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_currPatientHeader.Location = new System.Drawing.Point(0, 128);
            this.m_currPatientHeader.Name = "m_currPatientHeader";
            this.m_currPatientHeader.Size = new System.Drawing.Size(870, 36);
            this.m_currPatientHeader.TabIndex = 1;
            this.m_currPatientHeader.Values.Description = "";
            this.m_currPatientHeader.Values.Heading = "Please select a patient to continue";
            this.m_currPatientHeader.Values.Image = global::VellaRio.eMedApp.Properties.Resources.PatientFemale;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_doneBT);
            this.kryptonPanel1.Controls.Add(this.m_prevVisitCheckBUtton);
            this.kryptonPanel1.Controls.Add(this.m_requisitionMenu);
            this.kryptonPanel1.Controls.Add(this.m_hospitalDischarge);
            this.kryptonPanel1.Controls.Add(this.m_hospProgress);
            this.kryptonPanel1.Controls.Add(this.m_scoreMenu);
            this.kryptonPanel1.Controls.Add(this.m_conclusionMenu);
            this.kryptonPanel1.Controls.Add(this.m_investigationMenu);
            this.kryptonPanel1.Controls.Add(this.m_examinationMenu);
            this.kryptonPanel1.Controls.Add(this.m_historyMenu);
            this.kryptonPanel1.Controls.Add(this.m_presentationMenu);
            this.kryptonPanel1.Controls.Add(this.m_hospitalAdmission);
            this.kryptonPanel1.Controls.Add(this.m_messagesMenu);
            this.kryptonPanel1.Controls.Add(this.m_patInfoCheckButton);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 164);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(149, 377);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.kryptonPanel1.TabIndex = 2;
            // 
            // m_doneBT
            // 
            this.m_doneBT.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_doneBT.Location = new System.Drawing.Point(0, 325);
            this.m_doneBT.Name = "m_doneBT";
            this.m_doneBT.Size = new System.Drawing.Size(149, 25);
            this.m_doneBT.TabIndex = 10;
            this.m_doneBT.Values.Text = "Close";
            this.m_doneBT.Visible = false;
            this.m_doneBT.Click += new System.EventHandler(this.HandleDoneCLick);
            // 
            // m_prevVisitCheckBUtton
            // 
            this.m_prevVisitCheckBUtton.Checked = true;
            this.m_prevVisitCheckBUtton.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_prevVisitCheckBUtton.Location = new System.Drawing.Point(0, 300);
            this.m_prevVisitCheckBUtton.Name = "m_prevVisitCheckBUtton";
            this.m_prevVisitCheckBUtton.Size = new System.Drawing.Size(149, 25);
            this.m_prevVisitCheckBUtton.TabIndex = 7;
            this.m_prevVisitCheckBUtton.Values.Text = "Previous Visits";
            this.m_prevVisitCheckBUtton.Click += new System.EventHandler(this.HandlePreviousVisitsClick);
            // 
            // m_requisitionMenu
            // 
            this.m_requisitionMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_requisitionMenu.Location = new System.Drawing.Point(0, 275);
            this.m_requisitionMenu.Name = "m_requisitionMenu";
            this.m_requisitionMenu.Size = new System.Drawing.Size(149, 25);
            this.m_requisitionMenu.TabIndex = 6;
            this.m_requisitionMenu.Values.Text = "Requisition";
            this.m_requisitionMenu.Click += new System.EventHandler(this.HandleRequisitionClick);
            // 
            // m_hospitalDischarge
            // 
            this.m_hospitalDischarge.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_hospitalDischarge.Location = new System.Drawing.Point(0, 250);
            this.m_hospitalDischarge.Name = "m_hospitalDischarge";
            this.m_hospitalDischarge.Size = new System.Drawing.Size(149, 25);
            this.m_hospitalDischarge.TabIndex = 12;
            this.m_hospitalDischarge.Values.Text = "Hospital Discharge";
            this.m_hospitalDischarge.Click += new System.EventHandler(this.HandleDischargeClick);
            // 
            // m_hospProgress
            // 
            this.m_hospProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_hospProgress.Location = new System.Drawing.Point(0, 225);
            this.m_hospProgress.Name = "m_hospProgress";
            this.m_hospProgress.Size = new System.Drawing.Size(149, 25);
            this.m_hospProgress.TabIndex = 13;
            this.m_hospProgress.Values.Text = "Hospital Progress Notes";
            this.m_hospProgress.Click += new System.EventHandler(this.HandleProgressClick);
            // 
            // m_scoreMenu
            // 
            this.m_scoreMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_scoreMenu.Location = new System.Drawing.Point(0, 200);
            this.m_scoreMenu.Name = "m_scoreMenu";
            this.m_scoreMenu.Size = new System.Drawing.Size(149, 25);
            this.m_scoreMenu.TabIndex = 9;
            this.m_scoreMenu.Values.Text = "Score";
            this.m_scoreMenu.Click += new System.EventHandler(this.HandleOnScoreClick);
            // 
            // m_conclusionMenu
            // 
            this.m_conclusionMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_conclusionMenu.Location = new System.Drawing.Point(0, 175);
            this.m_conclusionMenu.Name = "m_conclusionMenu";
            this.m_conclusionMenu.Size = new System.Drawing.Size(149, 25);
            this.m_conclusionMenu.TabIndex = 5;
            this.m_conclusionMenu.Values.Text = "Conclusion";
            this.m_conclusionMenu.Click += new System.EventHandler(this.HandleConslusionClick);
            // 
            // m_investigationMenu
            // 
            this.m_investigationMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_investigationMenu.Location = new System.Drawing.Point(0, 150);
            this.m_investigationMenu.Name = "m_investigationMenu";
            this.m_investigationMenu.Size = new System.Drawing.Size(149, 25);
            this.m_investigationMenu.TabIndex = 4;
            this.m_investigationMenu.Values.Text = "Investigation";
            this.m_investigationMenu.Click += new System.EventHandler(this.HandleInvestigationClick);
            // 
            // m_examinationMenu
            // 
            this.m_examinationMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_examinationMenu.Location = new System.Drawing.Point(0, 125);
            this.m_examinationMenu.Name = "m_examinationMenu";
            this.m_examinationMenu.Size = new System.Drawing.Size(149, 25);
            this.m_examinationMenu.TabIndex = 3;
            this.m_examinationMenu.Values.Text = "Examination";
            this.m_examinationMenu.Click += new System.EventHandler(this.HandleExaminationClick);
            // 
            // m_historyMenu
            // 
            this.m_historyMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_historyMenu.Location = new System.Drawing.Point(0, 100);
            this.m_historyMenu.Name = "m_historyMenu";
            this.m_historyMenu.Size = new System.Drawing.Size(149, 25);
            this.m_historyMenu.TabIndex = 2;
            this.m_historyMenu.Values.Text = "History";
            this.m_historyMenu.Click += new System.EventHandler(this.HandleHistoryClick);
            // 
            // m_presentationMenu
            // 
            this.m_presentationMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_presentationMenu.Location = new System.Drawing.Point(0, 75);
            this.m_presentationMenu.Name = "m_presentationMenu";
            this.m_presentationMenu.Size = new System.Drawing.Size(149, 25);
            this.m_presentationMenu.TabIndex = 1;
            this.m_presentationMenu.Values.Text = "Presentation";
            this.m_presentationMenu.Click += new System.EventHandler(this.HandlePresentationClick);
            // 
            // m_hospitalAdmission
            // 
            this.m_hospitalAdmission.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_hospitalAdmission.Location = new System.Drawing.Point(0, 50);
            this.m_hospitalAdmission.Name = "m_hospitalAdmission";
            this.m_hospitalAdmission.Size = new System.Drawing.Size(149, 25);
            this.m_hospitalAdmission.TabIndex = 11;
            this.m_hospitalAdmission.Values.Text = "Hospital Admission";
            this.m_hospitalAdmission.Click += new System.EventHandler(this.HandleAdmissionClick);
            // 
            // m_messagesMenu
            // 
            this.m_messagesMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_messagesMenu.Location = new System.Drawing.Point(0, 25);
            this.m_messagesMenu.Name = "m_messagesMenu";
            this.m_messagesMenu.Size = new System.Drawing.Size(149, 25);
            this.m_messagesMenu.TabIndex = 8;
            this.m_messagesMenu.Values.Text = "Messages";
            this.m_messagesMenu.Click += new System.EventHandler(this.HandleMessageCLick);
            // 
            // m_patInfoCheckButton
            // 
            this.m_patInfoCheckButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_patInfoCheckButton.Location = new System.Drawing.Point(0, 0);
            this.m_patInfoCheckButton.Name = "m_patInfoCheckButton";
            this.m_patInfoCheckButton.Size = new System.Drawing.Size(149, 25);
            this.m_patInfoCheckButton.TabIndex = 0;
            this.m_patInfoCheckButton.Values.Text = "Patient Details";
            this.m_patInfoCheckButton.Click += new System.EventHandler(this.HandlePatientInfoClick);
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.m_patInfoCheckButton);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_presentationMenu);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_historyMenu);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_examinationMenu);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_investigationMenu);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_conclusionMenu);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_scoreMenu);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_requisitionMenu);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_prevVisitCheckBUtton);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_messagesMenu);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_doneBT);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_hospitalAdmission);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_hospitalDischarge);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_hospProgress);
            this.kryptonCheckSet1.CheckedButton = this.m_prevVisitCheckBUtton;
            // 
            // m_rightPanel
            // 
            this.m_rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_rightPanel.Location = new System.Drawing.Point(149, 164);
            this.m_rightPanel.Name = "m_rightPanel";
            this.m_rightPanel.Size = new System.Drawing.Size(721, 377);
            this.m_rightPanel.TabIndex = 3;
            // 
            // searchHeaderCnt1
            // 
            this.searchHeaderCnt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchHeaderCnt1.Location = new System.Drawing.Point(0, 0);
            this.searchHeaderCnt1.Name = "searchHeaderCnt1";
            this.searchHeaderCnt1.NeedsAutoSearch = false;
            this.searchHeaderCnt1.Size = new System.Drawing.Size(870, 128);
            this.searchHeaderCnt1.TabIndex = 0;
            // 
            // ConsultMainCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_rightPanel);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.m_currPatientHeader);
            this.Controls.Add(this.searchHeaderCnt1);
            this.Name = "ConsultMainCtr";
            this.Size = new System.Drawing.Size(870, 541);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VellaRio.eMedApp.Controls.Common.SearchHeaderCnt searchHeaderCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader m_currPatientHeader;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_examinationMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_historyMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_presentationMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_patInfoCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_conclusionMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_investigationMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_prevVisitCheckBUtton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_requisitionMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_rightPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_messagesMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_scoreMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_doneBT;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_hospitalAdmission;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_hospitalDischarge;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_hospProgress;
    }
}
