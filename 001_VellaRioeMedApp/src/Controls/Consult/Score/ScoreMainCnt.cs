/*
 * Shows one tab per clinical score that applies to the current consult, and loads each score
 * control with its patient and visit ids only when its tab is first opened. Init rebuilds the page
 * set: HandleDiagnosisScore queries which score types are linked to the consult's diagnoses, and
 * HandleTabs re-adds the matching pages in call order. HandleTabSelectionChanged runs on the
 * designer-wired SelectedIndexChanged event and from Init, and uses _loadedTabs so each page text
 * is initialised once per Init. PatientMaster and ConsultFile must be set before Init is called.
 */
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public partial class ScoreMainCnt : UserControl, IeMedControl
    {
        public ScoreMainCnt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the visible tabs for the current consult and loads whichever tab ends up
        /// selected.
        /// </summary>
        public void Init()
        {
            if (tabControl1.TabPages.Count > 0)
            {
                tabControl1.SelectedIndex = 0;
            }
            // The tab control stays hidden while every page is cleared and re-added, and is shown
            // again afterwards.
            tabControl1.Visible = false;
            // Cleared before the rebuild so that every page reloads with the new ids rather than
            // being skipped as already loaded.
            _loadedTabs.Clear();
            HandleDiagnosisScore();
            // Called directly because the rebuild may not raise SelectedIndexChanged; if the event
            // did fire, the _loadedTabs check stops a second load.
            HandleTabSelectionChanged(null, null);
            tabControl1.Visible = true;
        }
        #region Properties

        /// <summary>
        /// PatientMaster.Id is read only for the SLEDAI, MYOSITIS, SCLEROSIS, DAS28 and ACR-EULAR
        /// tabs; ConsultFile.Id is read for every tab and by the diagnosis query.
        /// </summary>
        public PatientMaster PatientMaster { get; set; }
        public ConsultFile ConsultFile { get; set; }

        #endregion Properties

        /// <summary>
        /// Puts the tab page that hosts uc back into the tab control when diagnosis has a row whose
        /// ScoreType equals scoreType, and leaves it out otherwise.
        /// </summary>
        private void HandleTabs(UserControl uc, string scoreType, DataTable diagnosis)
        {

            TabPage tabPage = uc.Parent as TabPage;
            // DataTable.Select matches the score name exactly, so "HAQ" does not match a "HAQ2"
            // row.
            bool inDiagnosis = diagnosis.Select("ScoreType='" + scoreType + "'").Length > 0;
            if (!inDiagnosis && tabPage != null)
            {
                tabControl1.TabPages.Remove(tabPage);
                if (!removedPages.Contains(tabPage))
                {
                    removedPages.Add(tabPage);
                }
            }
            else if (inDiagnosis)
            {
                // The Contains check prevents adding a page twice, since two controls can share
                // one score type.
                if (!tabControl1.TabPages.Contains(tabPage))
                {
                    tabControl1.TabPages.Add(tabPage);
                }
            }
        }
        /// <summary>
        /// Removes every tab, then re-adds only the pages whose score type the query returns, so an
        /// empty result leaves the control with no tabs and no selection.
        /// </summary>
        private void HandleDiagnosisScore()
        {
            tabControl1.TabPages.Clear();
            long consultId;
            // If the id does not parse, consultId stays 0.
            long.TryParse(ConsultFile.Id, out consultId);
            string query =
                        @"select distinct sm.ScoreType from scorediagnosis as sd 
                        inner join visitconcepts as vc on sd.DiagnosisId=vc.Other_Id
                        inner join ScoreMain as sm on sm.Id=sd.ScoreId
                        where vc.other_Type='" + VisitConceptType.Diagnosis.ToString() + "' AND vc.consult_Id=" + consultId;

            // The query yields one row per distinct ScoreType linked through scorediagnosis to a
            // Diagnosis concept on this consult.
            DataTable diagnosis = eMedDB.DBContext.RunQuery(query);
            if (diagnosis.Rows.Count != 0)
            {

                // Pages return in this call order, not the designer order. Example: rows "SLEDAI"
                // and "DAS28" give SLEDAI, DAS28, ACR-EULAR, and SLEDAI becomes the tab that
                // loads.
                HandleTabs(bvasMain1, "BVAS", diagnosis);
                HandleTabs(sledaiCtl1, "SLEDAI", diagnosis);
                HandleTabs(vdiMain1, "VDI", diagnosis);
                HandleTabs(haqMain1, "HAQ", diagnosis);
                HandleTabs(sliccMain1, "SLICC", diagnosis);
                HandleTabs(skinSclerosis1, "SCLEROSIS", diagnosis);
                HandleTabs(myositisCnt1, "MYOSITIS", diagnosis);
                HandleTabs(basdaiScoreCtrl1, "BASDAI", diagnosis);
                HandleTabs(basfi1, "BASFI", diagnosis);
                HandleTabs(basmi1, "BASMI", diagnosis);
                HandleTabs(daS281, "DAS28", diagnosis);
                // The ACR-EULAR page is shown or hidden by the DAS28 score type, so it always
                // appears together with the DAS28 page.
                HandleTabs(acrEularCtr1, "DAS28", diagnosis);
                HandleTabs(haQ2Main1, "HAQ2", diagnosis);
                HandleTabs(mmtMain1, "MMT", diagnosis);
                HandleTabs(pasiMain1, "PASI", diagnosis);
                HandleTabs(dapsaMain1, "DAPSA", diagnosis);
                HandleTabs(asdascrpMain1, "ASDASCRP", diagnosis);
                HandleTabs(asdasesrMain1, "ASDASESR", diagnosis);
            }
        }

        #region Event Handlers

        /// <summary>
        /// Holds the Text of each tab already initialised since the last Init.
        /// </summary>
        private readonly List<string> _loadedTabs = new List<string>();
        private readonly List<TabPage> removedPages = new List<TabPage>();
        /// <summary>
        /// Matches the selected page by its Text, sets the hosted control's ids and calls its Init
        /// or InitAll. long.Parse throws if an Id is not numeric.
        /// </summary>
        private void HandleTabSelectionChanged(object sender, EventArgs e)
        {
            // Index -1 means no tabs remain after HandleDiagnosisScore.
            if (tabControl1.SelectedIndex == -1) return;
            TabPage openedTab = tabControl1.TabPages[tabControl1.SelectedIndex];

            if (_loadedTabs.Contains(openedTab.Text)) return;

            // Only SLEDAI, MYOSITIS and SCLEROSIS are compared case-insensitively; the other pages
            // must match their Text exactly.
            if (openedTab.Text.ToUpper() == "SLEDAI")
            {
                sledaiCtl1.PatientId = long.Parse(this.PatientMaster.Id);
                sledaiCtl1.VisitId = long.Parse(this.ConsultFile.Id);
                sledaiCtl1.Init();
            }
            if (openedTab.Text.ToUpper() == "MYOSITIS")
            {
                myositisCnt1.PatientId = long.Parse(this.PatientMaster.Id);
                myositisCnt1.VisitId = long.Parse(this.ConsultFile.Id);
                myositisCnt1.Init();
            }
            if (openedTab.Text.ToUpper() == "SCLEROSIS")
            {
                skinSclerosis1.PatientId = long.Parse(this.PatientMaster.Id);
                skinSclerosis1.VisitId = long.Parse(this.ConsultFile.Id);
                skinSclerosis1.Init();
            }
            if (openedTab.Text == "BVAS")
            {
                bvasMain1.VisitId = long.Parse(this.ConsultFile.Id);
                bvasMain1.Init();
            }
            if (openedTab.Text == "HAQ")
            {
                haqMain1.VisitId = long.Parse(this.ConsultFile.Id);
                haqMain1.InitAll();
            }
            // "Health Assessment" is the page text of the HAQ2 control.
            if (openedTab.Text == "Health Assessment")
            {
                haQ2Main1.VisitId = long.Parse(this.ConsultFile.Id);
                haQ2Main1.InitAll();
            }
            if (openedTab.Text == "SLICC")
            {
                sliccMain1.VisitId = long.Parse(this.ConsultFile.Id);
                sliccMain1.InitAll();
            }
            if (openedTab.Text == "VDI")
            {
                vdiMain1.VisitId = long.Parse(this.ConsultFile.Id);
                vdiMain1.Init();
            }
            if (openedTab.Text == "DAS28")
            {
                daS281.PatientId = long.Parse(this.PatientMaster.Id);
                daS281.VisitId = long.Parse(this.ConsultFile.Id);
                daS281.Init();
            }
            if (openedTab.Text == "BASDAI")
            {
                basdaiScoreCtrl1.EncounterId = long.Parse(this.ConsultFile.Id);
                basdaiScoreCtrl1.Init();
            }
            if (openedTab.Text == "ACR-EULAR")
            {
                acrEularCtr1.PatientId = long.Parse(this.PatientMaster.Id);
                acrEularCtr1.VisitId = long.Parse(this.ConsultFile.Id);
                acrEularCtr1.Init();
            }
            if (openedTab.Text == "BASFI")
            {
                basfi1.EncounterId = long.Parse(this.ConsultFile.Id);
                basfi1.Init();
            }
            if (openedTab.Text == "BASMI")
            {
                basmi1.EncounterId = long.Parse(this.ConsultFile.Id);
                basmi1.Init();
            }
            if (openedTab.Text == "MMT")
            {
                mmtMain1.EncounterId = long.Parse(this.ConsultFile.Id);
                mmtMain1.Init();
            }
            if (openedTab.Text == "PASI")
            {
                pasiMain1.EncounterId = long.Parse(this.ConsultFile.Id);
                pasiMain1.Init();
            }
            if (openedTab.Text == "DAPSA")
            {
                dapsaMain1.EncounterId = long.Parse(this.ConsultFile.Id);
                dapsaMain1.Init();
            }
            if (openedTab.Text == "ASDASCRP")
            {
                asdascrpMain1.EncounterId = long.Parse(this.ConsultFile.Id);
                asdascrpMain1.Init();
            }
            if (openedTab.Text == "ASDASESR")
            {
                asdasesrMain1.EncounterId = long.Parse(this.ConsultFile.Id);
                asdasesrMain1.Init();
            }

            // The text is recorded even when no branch matched, so such a page is not checked
            // again until the next Init.
            _loadedTabs.Add(openedTab.Text);
        }

        #endregion Event Handlers
    }
}
