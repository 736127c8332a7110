/*
 * Shows a score form for one visit. It loads the score type's sections, their items and the
 * visit's saved answers, then builds one VDISection per section, spread over two scrolling
 * columns, and keeps a running total. Init does nothing until VisitId changes, so callers set
 * VisitId first. Any section's score change runs CalculateScore, which sums the sections, shows
 * the total, stores it in the visit's ScoreSectionEncounter row and redraws the chart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.VDI
{
    public partial class VDIMain : UserControl
    {
        List<ScoreSection> sections;
        List<ScoreSectionItem> questions;
        List<ScoreEncounterDetail> details;
        string m_scoreType = "VDI";
        List<VDISection> _vdiSections = new List<VDISection>();
        /// <summary>
        /// Set only when VisitId takes a new value. At the default id of 0, Init stays a no-op
        /// until another id is assigned.
        /// </summary>
        bool _reload = false;
        
        public VDIMain()
        {
            InitializeComponent();
        }

        private void HandleSizeChanged(object sender, EventArgs e)
        {
            // At a width of 673 each column gets 336, because integer division drops the odd
            // pixel.
            m_leftPanel.Width = m_rightPanel.Width = Width / 2;
        }

        public void SetHeaderPanelVisibility(Boolean show)
        {
            kryptonPanel1.Visible = show;
        }

        public string ScoreName
        {
            get { return m_scoreType; }
            set { m_scoreType = value; }
        }
        public void SetHeaderVisibility(Boolean show)
        {
            kryptonHeader1.Visible = show;
        }

        long _visitId;
        public long VisitId
        {
            get
            {
                return _visitId;
            }
            set
            {
                if (_visitId != value)
                {
                    _visitId = value;
                    _reload = true;
                }
            }
        }

        /// <summary>
        /// Key for every query and for the stored total. Derived controls may override it;
        /// otherwise it is ScoreName, which is VDI by default.
        /// </summary>
        protected virtual string ScoreType
        {
            get { return ScoreName; }
        }

        public void Init()
        {
            if (!_reload)
                return;
            _reload = false;

            using (eMedDBContext ctx = new eMedDBContext())
            {
                sections = (from i in ctx.DB.ScoreSections
                            where i.ScoreType == this.ScoreType
                            orderby i.Sequence
                            select i).ToList();
                questions = (from x in ctx.DB.ScoreSectionItems
                             join y in ctx.DB.ScoreSections on x.SectionId equals y.Id
                             where y.ScoreType == this.ScoreType
                             select x).ToList();
                // All saved answers for the visit, of any score type. RenderSections keeps, for
                // each section, only those that belong to its own items.
                details = (from i in ctx.DB.ScoreEncounterDetails
                           where i.VisitId == VisitId
                           select i).ToList();
                var enc = (from i in ctx.DB.ScoreSectionEncounters
                           where i.ScoreType == this.ScoreType && i.VisitId == VisitId
                           select i).FirstOrDefault();
            }
            RenderSections();
        }

        void RenderSections()
        {

            int count = sections.Count;
            int cur = 1;
            // Reverses the Sequence order in place. The first count / 2 sections of the reversed
            // list go to the right column and the rest go to the left. With 5 sections, count / 2
            // is 2, so the two highest-sequence sections sit on the right and the other three on
            // the left.
            sections.Reverse();
            _vdiSections.Clear();
            m_rightPanel.Controls.Clear();
            m_leftPanel.Controls.Clear();
            foreach (ScoreSection sec in sections)
            {
                List<ScoreSectionItem> qs = questions.Where(i => i.SectionId == sec.Id).OrderBy(i => i.Sequence).ToList();
                // Keeps each saved answer whose SectionItemId matches the Id of one of this
                // section's items.
                List<ScoreEncounterDetail> dz = details.Join(qs, qd => qd.SectionItemId, qe => qe.Id, (qd, qe) => qd).ToList();

                VDISection vdiSection = new VDISection();
                vdiSection.VisitId = VisitId;
                vdiSection.ScoreSection = sec;
                vdiSection.ScoreSectionItem = qs;
                vdiSection.ScoreEncounterDetail = dz;
                vdiSection.OnScoreChanged += new VDISection.ScoreChangedHandler(this.HandleScoreChanged);

                if (cur++ <= count / 2)
                {
                    m_rightPanel.Controls.Add(vdiSection);
                }
                else
                {
                    m_leftPanel.Controls.Add(vdiSection);
                }
                _vdiSections.Add(vdiSection);
                vdiSection.Dock = DockStyle.Top;
                vdiSection.Render();
            }
            // Runs once all sections are built, so opening a visit also writes its current total
            // to the database.
            this.CalculateScore();
        }

        void HandleScoreChanged(VDISection section)
        {
            CalculateScore();
        }
        /// <summary>
        /// Adds up GetScore of every rendered section, then upserts the encounter row found by
        /// VisitId and ScoreType. A row is created only when none exists; otherwise its Score is
        /// overwritten. The chart is given the same visit and type before it is redrawn, after the
        /// commit.
        /// </summary>
        double CalculateScore()
        {
            double score = 0;
            foreach (VDISection section in _vdiSections)
            {
                score += section.GetScore();
            }
            m_currScoreLbl.Text = ScoreType + " Score : " + score;

            using (eMedDBContext ctx = new eMedDBContext())
            {
                ScoreSectionEncounter encounter = ctx.DB.ScoreSectionEncounters.Where(i => i.VisitId == this.VisitId && i.ScoreType == ScoreType).FirstOrDefault();
                if (encounter == null)
                {
                    encounter = new ScoreSectionEncounter();
                    encounter.VisitId = VisitId;
                    encounter.ScoreType = ScoreType;
                    ctx.DB.ScoreSectionEncounters.Add(encounter);
                }
                encounter.Score = score;
                ctx.Commit();
            }

            scoreChart1.VisitId = VisitId;
            scoreChart1.ScoreType = ScoreType;
            scoreChart1.UpdateChart();
            scoreChart1.Update();
            return score;
        }


    }
}
