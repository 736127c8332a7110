/*
 * Builds a WinForms control that shows a DAS28 joint and score summary for one visit, and stores
 * the computed score. The constructor builds the table columns and seven fixed summary rows. Init
 * must then be called after VisitId is set: it loads joint findings, lab results and assessments
 * from eMedDBContext, fills both grids, and computes the score through the nested ScoreCalculator.
 * SaveScore writes the result to the visit's ScoreDAS28 and ScoreSectionEncounter records and
 * refreshes the chart. Behaviour switches on ReportName, so an override that returns "ACREULAR"
 * hides ESR/VAS and shows Boolean, SDAI and CDAI instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedDB.Enums;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public class DAS28 : UserControl
    {
        /// <summary>
        /// Backs the joint grid: one row per exam entry from FillData, with hidden key columns and
        /// four bool flags per joint.
        /// </summary>
        DataTable m_dasTable = new DataTable();
        /// <summary>
        /// Backs the summary grid; its seven rows are addressed by index elsewhere, so row order
        /// here is a contract.
        /// </summary>
        DataTable m_scoreTable = new DataTable();
        /// <summary>
        /// Exam entries loaded in FillData, ordered by PRINTORD so grid rows follow print order.
        /// </summary>
        List<ExamList> _master;
        /// <summary>
        /// TestMasterId values searched in patientTests to find the ESR and CRP results.
        /// </summary>
        const int ESRLabTestId = 23;
        const int CRPLabTestId = 24;
        const long ExamTypeId = 1;
        public long PatientId { get; set; }
        public long VisitId { get; set; }
        /// <summary>
        /// Tests from the chosen clinic test day, newest CreateDate first, so FirstOrDefault picks
        /// the latest entry of each test.
        /// </summary>
        List<PatientTest> patientTests;
        SelfAssmt _assessment;
        SelfAssmt _phyAssessment;
        /// <summary>
        /// CRP value parsed in FillData; stays 0 when no CRP result is found or its text doesn't
        /// parse.
        /// </summary>
        double crp = 0;
        /// <summary>
        /// Swollen/tender tallies built in FillData and summed left plus right in ShowScore.
        /// </summary>
        CountJoin countJoin;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_mainPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_rightPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_leftPanel;
        private Controls.Common.eMedGrid eMedGrid1;
        private Controls.Common.eMedGrid eMedGrid2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_scoreLB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_index;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_boolean;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_cdai;
        private ScoreChart scoreChart1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// FillGrid runs before any data load so both tables have their columns and rows before
        /// Init binds them.
        /// </summary>
        public DAS28()
        {
            InitializeComponent();
            FillGrid();
            eMedGrid1.NeedsHeader = true;
            eMedGrid2.AddCount = false;
            eMedGrid1.AddCount = false;
            eMedGrid1.HeaderText = "FORM A";
            // Recomputes and saves the score when a summary cell edit ends.
            eMedGrid2.DataGridView.CellEndEdit += HandleGrid2Chnaged;
            eMedGrid2.HeaderText = " DAS28";
        }
        public virtual string ReportName
        {
            get
            {
                return "DAS28";
            }
        }
        public Controls.Common.eMedGrid EmedGrid
        {
            get { return eMedGrid2; }
        }
        public ComponentFactory.Krypton.Toolkit.KryptonLabel IndexLabel
        {
            get { return m_index; }
        }
        public ComponentFactory.Krypton.Toolkit.KryptonLabel BooleanLabel
        {
            get { return m_boolean; }
        }
        public ComponentFactory.Krypton.Toolkit.KryptonLabel ScoreLabel
        {
            get { return m_scoreLB; }
        }
        public ComponentFactory.Krypton.Toolkit.KryptonLabel CDAILabel
        {
            get { return m_cdai; }
        }
        /// <summary>
        /// Reads swollen, tender, ESR and VAS from summary rows 0–3, writes calc.Score into row 4,
        /// then saves. Any null cell or parse failure throws into the empty catch, so nothing is
        /// written or saved.
        /// </summary>
        void HandleGrid2Chnaged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ScoreCalculator calc = new ScoreCalculator();
                calc.TotalSwollen = int.Parse(eMedGrid2.DataGridView.Rows[0].Cells[1].Value.ToString());
                calc.TotalTender = int.Parse(eMedGrid2.DataGridView.Rows[1].Cells[1].Value.ToString());
                calc.TotalESR = double.Parse(eMedGrid2.DataGridView.Rows[2].Cells[1].Value.ToString());
                calc.VAS = int.Parse(eMedGrid2.DataGridView.Rows[3].Cells[1].Value.ToString());
                eMedGrid2.DataGridView.Rows[4].Cells[1].Value = calc.Score;
                SaveScore(calc);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Preinit and PostInit are virtual hooks that Init calls around FillData; the default
        /// hides the three labels that only the ACREULAR path fills.
        /// </summary>
        public virtual void Preinit()
        {
            this.IndexLabel.Visible = false;
            this.BooleanLabel.Visible = false;
            m_cdai.Visible = false;
        }
        public virtual void PostInit()
        {

        }
        /// <summary>
        /// Requires VisitId to be set first, because every query in FillData and ShowScore filters
        /// on it.
        /// </summary>
        public void Init()
        {
            this.Preinit();
            FillData();
            PostInit();
        }
        /// <summary>
        /// Rows are added in this order: Swollen 0, Tender 1, ESR 2, VAS 3, CRP 4, Patient GA 5,
        /// Physician GA 6. ShowScore and HandleGrid2Chnaged use these indexes directly.
        /// </summary>
        void FillGrid()
        {
            m_dasTable.Columns.Add("ScoreMasterid");
            m_dasTable.Columns.Add("id");
            m_dasTable.Columns.Add("Name");
            m_dasTable.Columns.Add("LEFT SWOLLEN", typeof(bool));
            m_dasTable.Columns.Add("LEFT TENDER", typeof(bool));
            m_dasTable.Columns.Add("RIGHT SWOLLEN", typeof(bool));
            m_dasTable.Columns.Add("RIGHT TENDER", typeof(bool));

            m_scoreTable.Columns.Add("Summary");
            m_scoreTable.Columns.Add("Score");

            DataRow row = m_scoreTable.NewRow();
            row["Summary"] = "Swollen (0-28)";
            m_scoreTable.Rows.Add(row);

            row = m_scoreTable.NewRow();
            row["Summary"] = "Tender (0-28)";
            m_scoreTable.Rows.Add(row);

            row = m_scoreTable.NewRow();
            row["Summary"] = "ESR";
            m_scoreTable.Rows.Add(row);

            row = m_scoreTable.NewRow();
            row["Summary"] = "VAS disease activity (0–100mm)";
            m_scoreTable.Rows.Add(row);

            row = m_scoreTable.NewRow();
            row["Summary"] = "CRP";
            m_scoreTable.Rows.Add(row);

            row = m_scoreTable.NewRow();
            row["Summary"] = "Patient GA";
            m_scoreTable.Rows.Add(row);

            row = m_scoreTable.NewRow();
            row["Summary"] = "Physician GA";
            m_scoreTable.Rows.Add(row);
        }
        /// <summary>
        /// Loads the data in four steps: exam list, visit joints and assessments, lab results in a
        /// window around the visit, then grid binding and ShowScore.
        /// </summary>
        void FillData()
        {
            using (var context = new eMedDBContext())
            { 
                _master = context.DB.ExamLists.Where(i => i.ExamTypeId == ExamTypeId).OrderBy(o => o.PRINTORD).ToList();
            }
            List<SkeletalMain> joints = new List<SkeletalMain>();
            ConsultFile visitInfo = new ConsultFile();
            countJoin = new CountJoin();
            using (var context = new eMedDBContext())
            {
                joints = context.DB.SkeletalMains.Where(i => i.ConsultId == VisitId).ToList();
                visitInfo = context.DB.ConsultFiles.Where(i => i.Id == VisitId).FirstOrDefault();
                // The neighbouring visits of the same patient and ConsultTypeMasterId set the
                // window in which lab tests count for this visit.
                var nextVisit = context.DB.ConsultFiles.Where(i => i.Id > VisitId && i.P_id == visitInfo.P_id && i.ConsultTypeMasterId == 1).OrderBy(x => x.Id).FirstOrDefault();
                var prevVisit = context.DB.ConsultFiles.Where(x => x.Id < VisitId && x.P_id == visitInfo.P_id && x.ConsultTypeMasterId == 1).OrderByDescending(x => x.Id).FirstOrDefault();

                var nextVisitDate = visitInfo.Consult_Date.Date.AddDays(1).AddDays(1);
                var prevVisitDate = visitInfo.Consult_Date.Date;
               
                // With no later visit, the upper bound is ten years after this visit, so every
                // later test is included.
                if (nextVisit != null)
                    nextVisitDate = nextVisit.Consult_Date.Date;
                else
                    nextVisitDate = visitInfo.Consult_Date.AddYears(10).Date;
                // The lower bound is the day after the previous visit, or a fixed early floor when
                // none exists. Example: previous visit on day 10, this one on day 20, next on day
                // 30 gives tests from day 11 up to but excluding day 30.
                if (prevVisit == null)
                    prevVisitDate = new DateTime(2000, 1, 1);
                else
                    prevVisitDate = prevVisit.Consult_Date.Date.AddDays(1);

                // The enum value is used as the integer TestType code stored on
                // PatientTestClinics.
                int testType = VellaRio.eMedDB.Enums.PatientTestType.Clinic.GetHashCode();
                // Test dates in the window, newest first, so dates[0] is the most recent test day.
                List<DateTime> dates = context.DB.PatientTestClinics.Where(x => x.TestType == testType && x.PatientId == visitInfo.P_id && x.TestDate >= prevVisitDate && x.TestDate < nextVisitDate && !x.IsDeleted).OrderByDescending(x => x.TestDate).Select(x => x.TestDate).ToList();

                // Falls back to the visit day when the window has no tests; the one-day span below
                // then takes every test recorded that day.
                var fromCompareDate = visitInfo.Consult_Date.Date;
                if (dates != null && dates.Count > 0)
                {
                    fromCompareDate = dates[0].Date;
                }
                var toCompareDate = fromCompareDate.AddDays(1);

                // Joins tests to their clinic record and keeps only the tests from that single day
                // for this patient, excluding deleted records.
                this.patientTests = context.DB.PatientTests.Join(context.DB.PatientTestClinics, x => x.PatientTestClinicId, y => y.Id, (x, y) => new { x = x, y = y }).Where(h => h.y.TestType == testType && h.y.PatientId == visitInfo.P_id && h.y.TestDate >= fromCompareDate && h.y.TestDate < toCompareDate && !h.y.IsDeleted).OrderByDescending(h => h.y.CreateDate).Select(h => h.x).ToList();

                // A missing self or physician assessment is replaced by an empty SelfAssmt, so
                // ShowScore can read Global without a null check.
                _assessment = context.DB.SelfAssmts.Where(i => i.IsSelf == true && i.ConsultId == VisitId).FirstOrDefault();
                if (_assessment == null)
                    _assessment = new SelfAssmt();
                _phyAssessment = context.DB.SelfAssmts.Where(i => i.IsSelf == false && i.ConsultId == VisitId).FirstOrDefault();
                if (_phyAssessment == null)
                    _phyAssessment = new SelfAssmt();
                          
                crp = 0;
                if (this.patientTests != null && this.patientTests.Count > 0)
                {
                    try
                    {
                        // With no CRP test, crpTest is null and the parse throws; the catch leaves
                        // crp at 0, which ShowScore reports as "CRP not found".
                        var crpTest = this.patientTests.Where(i => i.TestMasterId == CRPLabTestId).FirstOrDefault();
                        crp = double.Parse(crpTest.ResultText);
                    }
                    catch
                    {

                    }
                }
            }
            // Name is written only when Exam_Desc changes from the previous row. Three consecutive
            // entries with the same description show the name on the first row only.
            string parent = null;
            foreach (var e in _master)
            {
                DataRow row = m_dasTable.NewRow();
                row["ScoreMasterid"] = e.Id;
                if (parent != e.Exam_Desc)
                {
                    row["Name"] = e.Exam_Desc;
                    parent = e.Exam_Desc;
                }
                // Entries with no saved joint record keep an empty id and unset flags and add
                // nothing to countJoin.
                var joint = joints.Where(i => i.JointId == e.Id).FirstOrDefault();
                if (joint != null)
                {
                    row["id"] = joint.Id;
                    row["LEFT SWOLLEN"] = joint.Lswell;
                    row["LEFT TENDER"] = joint.Lpain;
                    row["RIGHT SWOLLEN"] = joint.Rswell;
                    row["RIGHT TENDER"] = joint.Rpain;

                    countJoin.LeftSwollen += ((joint.Lswell)?1:0);
                    countJoin.LeftTender += ((joint.Lpain) ? 1 : 0);
                    countJoin.RightSwollen += ((joint.Rswell) ? 1 : 0);
                    countJoin.RightTender += ((joint.Rpain) ? 1 : 0);
                }
                m_dasTable.Rows.Add(row);
            }
            eMedGrid1.DataGridView.DataSource = m_dasTable;
            eMedGrid1.DataGridView.Columns["Name"].ReadOnly = true;
            eMedGrid1.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            eMedGrid1.DataGridView.AutoResizeColumns();
            eMedGrid1.DataGridView.Columns["Name"].Width = 200;
            eMedGrid1.DataGridView.Columns["ScoreMasterid"].Visible = false;
            eMedGrid1.DataGridView.Columns["id"].Visible = false;
            eMedGrid2.DataGridView.DataSource = m_scoreTable;
            // The ACREULAR variant does not use ESR or VAS, so rows 2 and 3 are hidden, not
            // removed, and the row indexes stay valid.
            if (ReportName == "ACREULAR")
            {
                eMedGrid2.DataGridView.Rows[2].Visible = false;
                eMedGrid2.DataGridView.Rows[3].Visible = false;
            }
            eMedGrid1.Header.Text = "FORM A";
            eMedGrid2.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            eMedGrid2.DataGridView.AutoResizeColumns();
            eMedGrid2.DataGridView.Columns["Summary"].Width = 200;
            // The grid is set read-only after binding.
            eMedGrid2.DataGridView.ReadOnly = true;
            ShowScore();
        }
        /// <summary>
        /// Fills the summary grid from countJoin, assessments and lab values, shows labels by
        /// ReportName, then saves. It depends on FillData having set countJoin, patientTests and
        /// both assessments.
        /// </summary>
        void ShowScore()
        {
            ScoreDAS28 score = new ScoreDAS28();
            using (var context = new eMedDBContext())
            {
                score = context.DB.ScoreDAS28.Where(i => i.VisitId == VisitId).FirstOrDefault();
            }
            double esr = 0;
            if (this.patientTests != null && this.patientTests.Count > 0)
            {
                try
                {
                    // Same lookup as CRP in FillData: a missing or non-numeric ESR result leaves
                    // esr at 0.
                    var esrTest = this.patientTests.Where(i => i.TestMasterId == ESRLabTestId).FirstOrDefault();
                    esr = double.Parse(esrTest.ResultText);
                }
                catch
                {

                }
            }
            if (score == null)
                score = new ScoreDAS28();
            ScoreCalculator calc = new ScoreCalculator();
            calc.TotalSwollen = countJoin.LeftSwollen + countJoin.RightSwollen;
            calc.TotalTender = countJoin.LeftTender + countJoin.RightTender;
            calc.PatGA = _assessment.Global.HasValue ? _assessment.Global.Value : 0;
            calc.PhyGA = _phyAssessment.Global.HasValue ? _phyAssessment.Global.Value : 0;
            calc.CRP = crp;
            calc.TotalESR = esr;
            // VAS is the patient global scaled by 10, e.g. Global 5 gives 50, matching the 0–100
            // label.
            calc.VAS =_assessment.Global.HasValue? _assessment.Global.Value*10:0;
            eMedGrid2.DataGridView.Rows[0].Cells[1].Value = calc.TotalSwollen;
            eMedGrid2.DataGridView.Rows[1].Cells[1].Value = calc.TotalTender;
            eMedGrid2.DataGridView.Rows[2].Cells[1].Value = calc.TotalESR;
            eMedGrid2.DataGridView.Rows[3].Cells[1].Value = calc.VAS;
            eMedGrid2.DataGridView.Rows[4].Cells[1].Value = calc.CRP;
            eMedGrid2.DataGridView.Rows[5].Cells[1].Value = calc.PatGA;
            eMedGrid2.DataGridView.Rows[6].Cells[1].Value = calc.PhyGA;
            if (ReportName == "DAS28")
            {
                this.ScoreLabel.Text = "DAS28 Score: " + calc.Score;
            }
            else if (ReportName == "ACREULAR")
            {
                this.ScoreLabel.Visible = false;
                // SDAI and Boolean include CRP, so they show 0 with a note when no CRP was found.
                // CDAI has no CRP term and is always shown.
                if (calc.CRP <= 0)
                {
                    this.BooleanLabel.Text = "Boolean: 0 (CRP not found)";
                }
                else {
                    this.BooleanLabel.Text = "Boolean: " + calc.CalculateBoolean();
                }
                if (calc.CRP <= 0)
                {
                    this.IndexLabel.Text = "SDAI : 0 (CRP not found)";
                }
                else
                {
                    this.IndexLabel.Text = "SDAI : " + calc.CalculateSDAI();
                }
                this.CDAILabel.Text = "CDAI : " + calc.CalculateCDAI();
            }
            SaveScore(calc);
        }
        
        /// <summary>
        /// Upserts one ScoreDAS28 row per visit and one ScoreSectionEncounter per visit and
        /// ReportName, then refreshes the chart. The first SaveChanges persists the DAS28 row
        /// before the encounter score reads TotalScore.
        /// </summary>
        public void SaveScore(ScoreCalculator calc)
        {
            using (var context = new eMedDBContext())
            {
                ScoreDAS28 dasScore = context.DB.ScoreDAS28.Where(i => i.VisitId == VisitId).FirstOrDefault();
                if (dasScore == null)
                {
                    dasScore = new ScoreDAS28();
                    dasScore.VisitId = VisitId;
                    context.DB.ScoreDAS28.Add(dasScore);
                }
                dasScore.VAS = calc.VAS;
                // The cast truncates, so an ESR of 23.7 is stored as 23.
                dasScore.ESR = (int)calc.TotalESR;
                dasScore.TotalScore = (decimal)calc.Score;
                context.DB.SaveChanges();
                ScoreSectionEncounter score = context.DB.ScoreSectionEncounters.Where(i => i.VisitId == VisitId && i.ScoreType == ReportName).FirstOrDefault();
                if (score == null)
                {
                    score = new ScoreSectionEncounter();
                    score.VisitId = VisitId;
                    score.ScoreType = ReportName;
                    context.DB.ScoreSectionEncounters.Add(score);
                }
                // The encounter score is CDAI for ACREULAR and the DAS28 total otherwise; the
                // chart filters on the same ScoreType.
                if (ReportName == "ACREULAR")
                {
                    score.Score = calc.CalculateCDAI();
                }
                else
                {
                    score.Score = (double)dasScore.TotalScore;
                }
                context.Commit();
            }
                // The chart is re-pointed at this visit and ReportName before UpdateChart reloads
                // it, so it reflects the score just committed.
                this.scoreChart1.ScoreType = this.ReportName;
                this.scoreChart1.VisitId = VisitId;
                this.scoreChart1.UpdateChart();
                this.scoreChart1.Update();
        }

        /// <summary>
        /// Disposes designer-created components along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the joint grid panel is hidden, and the right panel stacks the summary
        /// grid, four labels and the chart vertically.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_mainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_leftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedGrid1 = new Controls.Common.eMedGrid();
            this.m_rightPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_cdai = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_index = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_boolean = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_scoreLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.eMedGrid2 = new Controls.Common.eMedGrid();
            this.scoreChart1 = new ScoreChart();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).BeginInit();
            this.m_mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).BeginInit();
            this.m_leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
            this.m_rightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_mainPanel
            // 
            this.m_mainPanel.Controls.Add(this.m_leftPanel);
            this.m_mainPanel.Controls.Add(this.m_rightPanel);
            this.m_mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainPanel.Location = new System.Drawing.Point(0, 0);
            this.m_mainPanel.Name = "m_mainPanel";
            this.m_mainPanel.Size = new System.Drawing.Size(738, 495);
            this.m_mainPanel.TabIndex = 0;
            // 
            // m_leftPanel
            // 
            this.m_leftPanel.Controls.Add(this.eMedGrid1);
            this.m_leftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_leftPanel.Location = new System.Drawing.Point(491, 0);
            this.m_leftPanel.Name = "m_leftPanel";
            this.m_leftPanel.Size = new System.Drawing.Size(247, 495);
            this.m_leftPanel.TabIndex = 1;
            this.m_leftPanel.Visible = false;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(247, 495);
            this.eMedGrid1.TabIndex = 0;
            // 
            // m_rightPanel
            // 
            this.m_rightPanel.Controls.Add(this.scoreChart1);
            this.m_rightPanel.Controls.Add(this.m_cdai);
            this.m_rightPanel.Controls.Add(this.m_index);
            this.m_rightPanel.Controls.Add(this.m_boolean);
            this.m_rightPanel.Controls.Add(this.m_scoreLB);
            this.m_rightPanel.Controls.Add(this.eMedGrid2);
            this.m_rightPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_rightPanel.Location = new System.Drawing.Point(0, 0);
            this.m_rightPanel.Name = "m_rightPanel";
            this.m_rightPanel.Size = new System.Drawing.Size(491, 495);
            this.m_rightPanel.TabIndex = 0;
            // 
            // m_cdai
            // 
            this.m_cdai.Location = new System.Drawing.Point(68, 359);
            this.m_cdai.Name = "m_cdai";
            this.m_cdai.Size = new System.Drawing.Size(109, 23);
            this.m_cdai.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_cdai.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cdai.TabIndex = 4;
            this.m_cdai.Values.Text = "Score = 0.00";
            // 
            // m_index
            // 
            this.m_index.Location = new System.Drawing.Point(68, 330);
            this.m_index.Name = "m_index";
            this.m_index.Size = new System.Drawing.Size(109, 23);
            this.m_index.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_index.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_index.TabIndex = 3;
            this.m_index.Values.Text = "Score = 0.00";
            // 
            // m_boolean
            // 
            this.m_boolean.Location = new System.Drawing.Point(68, 301);
            this.m_boolean.Name = "m_boolean";
            this.m_boolean.Size = new System.Drawing.Size(109, 23);
            this.m_boolean.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_boolean.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_boolean.TabIndex = 2;
            this.m_boolean.Values.Text = "Score = 0.00";
            // 
            // m_scoreLB
            // 
            this.m_scoreLB.Location = new System.Drawing.Point(68, 272);
            this.m_scoreLB.Name = "m_scoreLB";
            this.m_scoreLB.Size = new System.Drawing.Size(109, 23);
            this.m_scoreLB.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_scoreLB.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_scoreLB.TabIndex = 1;
            this.m_scoreLB.Values.Text = "Score = 0.00";
            // 
            // eMedGrid2
            // 
            this.eMedGrid2.AddCount = true;
            this.eMedGrid2.Dock = System.Windows.Forms.DockStyle.Top;
            this.eMedGrid2.HeaderText = "";
            this.eMedGrid2.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid2.Name = "eMedGrid2";
            this.eMedGrid2.NeedsHeader = true;
            this.eMedGrid2.Size = new System.Drawing.Size(491, 223);
            this.eMedGrid2.TabIndex = 0;
            // 
            // scoreChart1
            // 
            this.scoreChart1.Location = new System.Drawing.Point(68, 391);
            this.scoreChart1.Name = "scoreChart1";
            this.scoreChart1.ScoreType = null;
            this.scoreChart1.Size = new System.Drawing.Size(332, 104);
            this.scoreChart1.TabIndex = 5;
            this.scoreChart1.VisitId = ((long)(0));
            // 
            // DAS28
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_mainPanel);
            this.Name = "DAS28";
            this.Size = new System.Drawing.Size(738, 495);
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).EndInit();
            this.m_mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).EndInit();
            this.m_leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
            this.m_rightPanel.ResumeLayout(false);
            this.m_rightPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds one visit's inputs and derives scores from them. Fields are set by the caller;
        /// nothing is checked for range.
        /// </summary>
        public class ScoreCalculator
        {
            public int TotalSwollen;
            public int TotalTender;
            public double TotalESR;
            public int VAS;
            public double CRP;
            public int PatGA;
            public int PhyGA;
            public double Score
            {
                get
                {
                    // Example: tender 4, swollen 9, ESR 20, VAS 50 gives 0.56·2 + 0.28·3 + 0.7·ln
                    // 20 + 0.014·50 = 1.12 + 0.84 + 2.097 + 0.7 = 4.757, rounded to 4.76.
                    double score = 0.56 * Math.Sqrt(TotalTender);
                    score += 0.28 * Math.Sqrt(TotalSwollen);
                    // Skipping zero avoids Math.Log(0), which returns negative infinity; a missing
                    // ESR then adds nothing.
                    if (TotalESR != 0)
                    {
                        score += 0.7 * Math.Log(TotalESR);
                    }
                    score += 0.014 * VAS;
                    return Math.Round(score, 2);
                }
            }
            /// <summary>
            /// Plain sum of tender, swollen, CRP and patient global, e.g. 4 + 9 + 1.5 + 5 = 19.5.
            /// </summary>
            public double CalculateBoolean()
            {
                return this.TotalTender + TotalSwollen + this.CRP + this.PatGA;
            }
            /// <summary>
            /// Adds the physician global to the Boolean sum, so SDAI minus CDAI equals CRP.
            /// </summary>
            public double CalculateSDAI()
            {
                return this.TotalTender + TotalSwollen + this.CRP + this.PhyGA + this.PatGA;
            }
            public double CalculateCDAI()
            {
                return this.TotalTender + TotalSwollen + this.PhyGA + this.PatGA;
            }
        }
        /// <summary>
        /// Per-side counts of joints flagged swollen or tender, filled while FillData walks the
        /// joint rows.
        /// </summary>
        public class CountJoin
        {
            public int LeftSwollen;
            public int LeftTender;
            public int RightSwollen;
            public int RightTender;
        }
    }
}
