namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public partial class ScoreMainCnt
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
            this.m_sliccTab = new System.Windows.Forms.TabPage();
            this.sliccMain1 = new VellaRio.eMedApp.Controls.Consult.Score.SLICC.SliccMain();
            this.m_tabHAQ = new System.Windows.Forms.TabPage();
            this.haqMain1 = new VellaRio.eMedApp.Controls.Consult.Score.HAQ.HAQMain();
            this.m_tabBVAS = new System.Windows.Forms.TabPage();
            this.bvasMain1 = new VellaRio.eMedApp.Controls.Consult.Score.BVASNew.BVASMain();
            this.m_tabVDI = new System.Windows.Forms.TabPage();
            this.vdiMain1 = new VellaRio.eMedApp.Controls.Consult.Score.VDI.VDIMain();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.basmi1 = new VellaRio.eMedApp.Controls.Consult.Score.BASDAI.BASMI();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.basfi1 = new VellaRio.eMedApp.Controls.Consult.Score.BASDAI.BASFI();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.basdaiScoreCtrl1 = new VellaRio.eMedApp.Controls.Consult.Score.BASDAI.BASDAIScoreCtrl();
            this.m_acrEular = new System.Windows.Forms.TabPage();
            this.acrEularCtr1 = new VellaRio.eMedApp.Controls.Consult.Score.ACR.AcrEularCtr();
            this.m_das = new System.Windows.Forms.TabPage();
            this.daS281 = new DAS28();
            this.m_scelerosis = new System.Windows.Forms.TabPage();
            this.skinSclerosis1 = new SkinSclerosis();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myositisCnt1 = new MyositisCnt();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.sledaiCtl1 = new SledaiCtl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.haQ2Main1 = new VellaRio.eMedApp.Controls.Consult.Score.HAQ2.HAQ2Main();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.mmtMain1 = new VellaRio.eMedApp.Controls.Consult.Score.MMT.MMTMain();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.pasiMain1 = new VellaRio.eMedApp.Controls.Consult.Score.PASI.PASIMain();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dapsaMain1 = new VellaRio.eMedApp.Controls.Consult.Score.DAPSA.DAPSAMain();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.asdascrpMain1 = new VellaRio.eMedApp.Controls.Consult.Score.ASDASCRP.ASDASCRPMain();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.asdasesrMain1 = new VellaRio.eMedApp.Controls.Consult.Score.ASDASESR.ASDASESRMain();
            this.m_sliccTab.SuspendLayout();
            this.m_tabHAQ.SuspendLayout();
            this.m_tabBVAS.SuspendLayout();
            this.m_tabVDI.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.m_acrEular.SuspendLayout();
            this.m_das.SuspendLayout();
            this.m_scelerosis.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_sliccTab
            // 
            this.m_sliccTab.Controls.Add(this.sliccMain1);
            this.m_sliccTab.Location = new System.Drawing.Point(4, 22);
            this.m_sliccTab.Name = "m_sliccTab";
            this.m_sliccTab.Padding = new System.Windows.Forms.Padding(3);
            this.m_sliccTab.Size = new System.Drawing.Size(681, 310);
            this.m_sliccTab.TabIndex = 11;
            this.m_sliccTab.Text = "SLICC";
            this.m_sliccTab.UseVisualStyleBackColor = true;
            // 
            // sliccMain1
            // 
            this.sliccMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliccMain1.Location = new System.Drawing.Point(3, 3);
            this.sliccMain1.Name = "sliccMain1";
            this.sliccMain1.ScoreName = "HAQ";
            this.sliccMain1.Size = new System.Drawing.Size(675, 304);
            this.sliccMain1.TabIndex = 0;
            this.sliccMain1.VisitId = ((long)(0));
            // 
            // m_tabHAQ
            // 
            this.m_tabHAQ.Controls.Add(this.haqMain1);
            this.m_tabHAQ.Location = new System.Drawing.Point(4, 22);
            this.m_tabHAQ.Name = "m_tabHAQ";
            this.m_tabHAQ.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabHAQ.Size = new System.Drawing.Size(681, 310);
            this.m_tabHAQ.TabIndex = 10;
            this.m_tabHAQ.Text = "HAQ";
            this.m_tabHAQ.UseVisualStyleBackColor = true;
            // 
            // haqMain1
            // 
            this.haqMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.haqMain1.Location = new System.Drawing.Point(3, 3);
            this.haqMain1.Name = "haqMain1";
            this.haqMain1.ScoreName = "HAQ";
            this.haqMain1.Size = new System.Drawing.Size(675, 304);
            this.haqMain1.TabIndex = 0;
            this.haqMain1.VisitId = ((long)(0));
            // 
            // m_tabBVAS
            // 
            this.m_tabBVAS.Controls.Add(this.bvasMain1);
            this.m_tabBVAS.Location = new System.Drawing.Point(4, 22);
            this.m_tabBVAS.Name = "m_tabBVAS";
            this.m_tabBVAS.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabBVAS.Size = new System.Drawing.Size(681, 310);
            this.m_tabBVAS.TabIndex = 9;
            this.m_tabBVAS.Text = "BVAS";
            this.m_tabBVAS.UseVisualStyleBackColor = true;
            // 
            // bvasMain1
            // 
            this.bvasMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bvasMain1.Location = new System.Drawing.Point(3, 3);
            this.bvasMain1.Name = "bvasMain1";
            this.bvasMain1.Size = new System.Drawing.Size(675, 304);
            this.bvasMain1.TabIndex = 0;
            this.bvasMain1.VisitId = ((long)(0));
            // 
            // m_tabVDI
            // 
            this.m_tabVDI.Controls.Add(this.vdiMain1);
            this.m_tabVDI.Location = new System.Drawing.Point(4, 22);
            this.m_tabVDI.Name = "m_tabVDI";
            this.m_tabVDI.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabVDI.Size = new System.Drawing.Size(681, 310);
            this.m_tabVDI.TabIndex = 8;
            this.m_tabVDI.Text = "VDI";
            this.m_tabVDI.UseVisualStyleBackColor = true;
            // 
            // vdiMain1
            // 
            this.vdiMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdiMain1.Location = new System.Drawing.Point(3, 3);
            this.vdiMain1.Name = "vdiMain1";
            this.vdiMain1.ScoreName = "VDI";
            this.vdiMain1.Size = new System.Drawing.Size(675, 304);
            this.vdiMain1.TabIndex = 0;
            this.vdiMain1.VisitId = ((long)(0));
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.basmi1);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(681, 310);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "BASMI";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // basmi1
            // 
            this.basmi1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basmi1.EncounterId = 0;
            this.basmi1.Location = new System.Drawing.Point(3, 3);
            this.basmi1.Name = "basmi1";
            this.basmi1.Size = new System.Drawing.Size(675, 304);
            this.basmi1.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.basfi1);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(681, 310);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "BASFI";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // basfi1
            // 
            this.basfi1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basfi1.EncounterId = 0;
            this.basfi1.Location = new System.Drawing.Point(3, 3);
            this.basfi1.Name = "basfi1";
            this.basfi1.Size = new System.Drawing.Size(675, 304);
            this.basfi1.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.basdaiScoreCtrl1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(681, 310);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "BASDAI";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // basdaiScoreCtrl1
            // 
            this.basdaiScoreCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basdaiScoreCtrl1.EncounterId = 0;
            this.basdaiScoreCtrl1.Location = new System.Drawing.Point(3, 3);
            this.basdaiScoreCtrl1.Name = "basdaiScoreCtrl1";
            this.basdaiScoreCtrl1.Size = new System.Drawing.Size(675, 304);
            this.basdaiScoreCtrl1.TabIndex = 0;
            // 
            // m_acrEular
            // 
            this.m_acrEular.Controls.Add(this.acrEularCtr1);
            this.m_acrEular.Location = new System.Drawing.Point(4, 22);
            this.m_acrEular.Name = "m_acrEular";
            this.m_acrEular.Size = new System.Drawing.Size(681, 310);
            this.m_acrEular.TabIndex = 13;
            this.m_acrEular.Text = "ACR-EULAR";
            this.m_acrEular.UseVisualStyleBackColor = true;
            // 
            // acrEularCtr1
            // 
            this.acrEularCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acrEularCtr1.Location = new System.Drawing.Point(0, 0);
            this.acrEularCtr1.Name = "acrEularCtr1";
            this.acrEularCtr1.PatientId = ((long)(0));
            this.acrEularCtr1.Size = new System.Drawing.Size(681, 310);
            this.acrEularCtr1.TabIndex = 0;
            this.acrEularCtr1.VisitId = ((long)(0));
            // 
            // m_das
            // 
            this.m_das.Controls.Add(this.daS281);
            this.m_das.Location = new System.Drawing.Point(4, 22);
            this.m_das.Name = "m_das";
            this.m_das.Size = new System.Drawing.Size(681, 310);
            this.m_das.TabIndex = 4;
            this.m_das.Text = "DAS28";
            this.m_das.UseVisualStyleBackColor = true;
            // 
            // daS281
            // 
            this.daS281.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daS281.Location = new System.Drawing.Point(0, 0);
            this.daS281.Name = "daS281";
            this.daS281.PatientId = ((long)(0));
            this.daS281.Size = new System.Drawing.Size(681, 310);
            this.daS281.TabIndex = 0;
            this.daS281.VisitId = ((long)(0));
            // 
            // m_scelerosis
            // 
            this.m_scelerosis.Controls.Add(this.skinSclerosis1);
            this.m_scelerosis.Location = new System.Drawing.Point(4, 22);
            this.m_scelerosis.Name = "m_scelerosis";
            this.m_scelerosis.Padding = new System.Windows.Forms.Padding(3);
            this.m_scelerosis.Size = new System.Drawing.Size(681, 310);
            this.m_scelerosis.TabIndex = 2;
            this.m_scelerosis.Text = "SCLEROSIS";
            this.m_scelerosis.UseVisualStyleBackColor = true;
            // 
            // skinSclerosis1
            // 
            this.skinSclerosis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinSclerosis1.Location = new System.Drawing.Point(3, 3);
            this.skinSclerosis1.Name = "skinSclerosis1";
            this.skinSclerosis1.PatientId = ((long)(0));
            this.skinSclerosis1.Size = new System.Drawing.Size(675, 304);
            this.skinSclerosis1.TabIndex = 0;
            this.skinSclerosis1.VisitId = ((long)(0));
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.myositisCnt1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(681, 310);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "MYOSITIS";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myositisCnt1
            // 
            this.myositisCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myositisCnt1.Location = new System.Drawing.Point(3, 3);
            this.myositisCnt1.Name = "myositisCnt1";
            this.myositisCnt1.PatientId = ((long)(0));
            this.myositisCnt1.Size = new System.Drawing.Size(675, 304);
            this.myositisCnt1.TabIndex = 0;
            this.myositisCnt1.VisitId = ((long)(0));
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.sledaiCtl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(681, 310);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "SLEDAI";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // sledaiCtl1
            // 
            this.sledaiCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sledaiCtl1.Location = new System.Drawing.Point(3, 3);
            this.sledaiCtl1.Name = "sledaiCtl1";
            this.sledaiCtl1.PatientId = ((long)(0));
            this.sledaiCtl1.ScoreType = "SLEDAI";
            this.sledaiCtl1.Size = new System.Drawing.Size(675, 304);
            this.sledaiCtl1.TabIndex = 0;
            this.sledaiCtl1.VisitId = ((long)(0));
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.m_scelerosis);
            this.tabControl1.Controls.Add(this.m_das);
            this.tabControl1.Controls.Add(this.m_acrEular);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.m_tabVDI);
            this.tabControl1.Controls.Add(this.m_tabBVAS);
            this.tabControl1.Controls.Add(this.m_tabHAQ);
            this.tabControl1.Controls.Add(this.m_sliccTab);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(689, 336);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.HandleTabSelectionChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.haQ2Main1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(681, 310);
            this.tabPage3.TabIndex = 14;
            this.tabPage3.Text = "Health Assessment";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // haQ2Main1
            // 
            this.haQ2Main1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.haQ2Main1.Location = new System.Drawing.Point(0, 0);
            this.haQ2Main1.Name = "haQ2Main1";
            this.haQ2Main1.Size = new System.Drawing.Size(681, 310);
            this.haQ2Main1.TabIndex = 0;
            this.haQ2Main1.VisitId = ((long)(0));
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.mmtMain1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(681, 310);
            this.tabPage4.TabIndex = 15;
            this.tabPage4.Text = "MMT";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // mmtMain1
            // 
            this.mmtMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mmtMain1.EncounterId = 0;
            this.mmtMain1.Location = new System.Drawing.Point(0, 0);
            this.mmtMain1.Name = "mmtMain1";
            this.mmtMain1.Size = new System.Drawing.Size(681, 310);
            this.mmtMain1.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.pasiMain1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(681, 310);
            this.tabPage5.TabIndex = 15;
            this.tabPage5.Text = "PASI";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // pasiMain1
            // 
            this.pasiMain1.AutoScroll = true;
            this.pasiMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pasiMain1.EncounterId = 0;
            this.pasiMain1.Location = new System.Drawing.Point(0, 0);
            this.pasiMain1.Name = "pasiMain1";
            this.pasiMain1.Size = new System.Drawing.Size(681, 310);
            this.pasiMain1.TabIndex = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dapsaMain1);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(681, 310);
            this.tabPage9.TabIndex = 15;
            this.tabPage9.Text = "DAPSA";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // dapsaMain1
            // 
            this.dapsaMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dapsaMain1.EncounterId = 0;
            this.dapsaMain1.Location = new System.Drawing.Point(0, 0);
            this.dapsaMain1.Name = "dapsaMain1";
            this.dapsaMain1.Size = new System.Drawing.Size(1210, 650);
            this.dapsaMain1.TabIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.asdascrpMain1);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(681, 310);
            this.tabPage10.TabIndex = 15;
            this.tabPage10.Text = "ASDASCRP";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // asdascrpMain1
            // 
            this.asdascrpMain1.AutoScroll = true;
            this.asdascrpMain1.EncounterId = 0;
            this.asdascrpMain1.Location = new System.Drawing.Point(0, 0);
            this.asdascrpMain1.Name = "asdascrpMain1";
            this.asdascrpMain1.Size = new System.Drawing.Size(1210, 650);
            this.asdascrpMain1.TabIndex = 0;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.asdasesrMain1);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(681, 310);
            this.tabPage11.TabIndex = 15;
            this.tabPage11.Text = "ASDASESR";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // asdasesrMain1
            // 
            this.asdasesrMain1.EncounterId = 0;
            this.asdasesrMain1.Location = new System.Drawing.Point(0, 0);
            this.asdasesrMain1.Name = "asdasesrMain1";
            this.asdasesrMain1.Size = new System.Drawing.Size(1210, 650);
            this.asdasesrMain1.TabIndex = 0;
            // 
            // ScoreMainCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "ScoreMainCnt";
            this.Size = new System.Drawing.Size(689, 336);
            this.m_sliccTab.ResumeLayout(false);
            this.m_tabHAQ.ResumeLayout(false);
            this.m_tabBVAS.ResumeLayout(false);
            this.m_tabVDI.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.m_acrEular.ResumeLayout(false);
            this.m_das.ResumeLayout(false);
            this.m_scelerosis.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        private System.Windows.Forms.TabPage m_sliccTab;
        private SLICC.SliccMain sliccMain1;
        private System.Windows.Forms.TabPage m_tabHAQ;
        private HAQ.HAQMain haqMain1;
        private System.Windows.Forms.TabPage m_tabBVAS;
        private BVASNew.BVASMain bvasMain1;

        private System.Windows.Forms.TabPage m_tabVDI;
        private VDI.VDIMain vdiMain1;

        private System.Windows.Forms.TabPage tabPage8;
        private BASDAI.BASMI basmi1;
        private System.Windows.Forms.TabPage tabPage7;
        private BASDAI.BASFI basfi1;
        private System.Windows.Forms.TabPage tabPage6;
        private BASDAI.BASDAIScoreCtrl basdaiScoreCtrl1;
        private System.Windows.Forms.TabPage m_acrEular;
        private System.Windows.Forms.TabPage m_das;
        private DAS28 daS281;
        private System.Windows.Forms.TabPage m_scelerosis;
        private SkinSclerosis skinSclerosis1;
        private System.Windows.Forms.TabPage tabPage2;
        private MyositisCnt myositisCnt1;
        private System.Windows.Forms.TabPage tabPage1;
        private SledaiCtl sledaiCtl1;

        private System.Windows.Forms.TabControl tabControl1;

        private ACR.AcrEularCtr acrEularCtr1;
        private System.Windows.Forms.TabPage tabPage3;
        private HAQ2.HAQ2Main haQ2Main1;
        private System.Windows.Forms.TabPage tabPage4;
        private MMT.MMTMain mmtMain1;
        private System.Windows.Forms.TabPage tabPage5;
        private PASI.PASIMain pasiMain1;
        private System.Windows.Forms.TabPage tabPage9;
        private DAPSA.DAPSAMain dapsaMain1;
        private System.Windows.Forms.TabPage tabPage10;
        private ASDASCRP.ASDASCRPMain asdascrpMain1;
        private System.Windows.Forms.TabPage tabPage11;
        private ASDASESR.ASDASESRMain asdasesrMain1;
    }
}
