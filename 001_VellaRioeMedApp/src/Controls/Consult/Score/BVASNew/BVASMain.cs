/*
 * Builds the BVAS score screen for one visit. Init loads the score's sections, their items and the
 * visit's saved answers, then RenderSections makes one BVASSection per section and splits them
 * across the two side panels. Rendering and every section's OnScoreChanged both lead to
 * CalculateScore, which totals both scores, shows them, stores their sum and refreshes the chart.
 */
using VellaRio.eMedApp.Controls.Consult.Score.VDI;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVASNew
{
    public partial class BVASMain : UserControl
    {
        private List<ScoreSection> sections;
        private List<ScoreSectionItem> questions;
        private List<ScoreEncounterDetail> details;
        private List<BVASSection> _vdiSections = new List<BVASSection>();
        private long _visitId;

        /// <summary>
        /// Set when VisitId changes, and Init reloads only while it is true; since _visitId starts
        /// at 0, assigning 0 never sets it.
        /// </summary>
        private bool _reload = false;

        public BVASMain()
        {
            InitializeComponent();
        }
        private void HandleSizeChanged(object sender, System.EventArgs e)
        {
            // Each panel gets half the width by integer division, so 665 gives 332 each with one
            // pixel left between them.
            this.m_leftPanel.Width = this.m_rightPanel.Width = this.Width / 2;
        }

        public long VisitId
        {
            get { return _visitId; }
            set { if (_visitId != value) { _visitId = value; _reload = true; } }
        }
        /// <summary>
        /// Every query and saved row filters on this value, so a subclass can override it to run
        /// the same screen for another score type.
        /// </summary>
        protected virtual string ScoreType
        {
            get { return "BVAS"; }
        }
        public void Init()
        {

            if (!_reload) return;
            _reload = false;

            ScoreSectionEncounter encounter;
            using (eMedDBContext ctx = new eMedDBContext())
            {
                eMedEntities db = ctx.DB;
                sections = db.ScoreSections.Where(i => i.ScoreType == this.ScoreType).OrderBy(i => i.Sequence).ToList();
                questions = db.ScoreSectionItems.Join(db.ScoreSections, x => x.SectionId, y => y.Id, (x, y) => new { x, y })
                    .Where(h => h.y.ScoreType == this.ScoreType).Select(h => h.x).ToList();
                // Answers for the visit are not filtered by score type here; RenderSections keeps
                // only those whose item belongs to the section being built.
                details = db.ScoreEncounterDetails.Where(i => i.VisitId == this.VisitId).ToList();
                encounter = db.ScoreSectionEncounters.Where(i => i.ScoreType == this.ScoreType && i.VisitId == this.VisitId).FirstOrDefault();
            }
            RenderSections();
        }
        private void RenderSections()
        {
            int count = sections.Count;
            int position = 1;
            sections.Reverse();
            _vdiSections.Clear();
            m_rightPanel.Controls.Clear();
            m_leftPanel.Controls.Clear();

            foreach (ScoreSection sec in sections)
            {
                List<ScoreSectionItem> secItems = questions.Where(i => i.SectionId == sec.Id).OrderBy(i => i.Sequence).ToList();
                List<ScoreEncounterDetail> encDetails = details.Join(secItems, qd => qd.SectionItemId, qe => qe.Id, (qd, qe) => qd).ToList();
                BVASSection g = new BVASSection() { VisitId = VisitId, ScoreSection = sec, ScoreSectionItem = secItems, ScoreEncounterDetail = encDetails };
                g.OnScoreChanged += HandleScoreChanged;
                // The first count/2 sections of the reversed list go right and the rest go left;
                // with 5 sections count/2 is 2, so positions 1 and 2 go right and 3 to 5 go left.
                if (position++ <= count / 2)
                {
                    this.m_rightPanel.Controls.Add(g);
                }
                else
                {
                    this.m_leftPanel.Controls.Add(g);
                }
                _vdiSections.Add(g);
                g.Dock = DockStyle.Top;
                g.Render();
            }
            CalculateScore();
        }
        private void HandleScoreChanged(BVASSection section)
        {
            CalculateScore();
        }
        /// <summary>
        /// Runs after every render and every section change, so each of them writes the encounter
        /// row, adding one when the visit has none for this score type.
        /// </summary>
        private void CalculateScore()
        {
            double score = 0;
            double score2 = 0;
            foreach (BVASSection section in _vdiSections)
            {
                score += section.GetScore1();
                score2 += section.GetScore2();
            }

            this.m_currScoreLbl.Text = "Persistent Score : " + score.ToString() + System.Environment.NewLine + " New/Worst Score : " + score2.ToString();

            using (eMedDBContext ctx = new eMedDBContext())
            {
                ScoreSectionEncounter encounter = ctx.DB.ScoreSectionEncounters.Where(i => i.VisitId == this.VisitId && i.ScoreType == this.ScoreType)
                    .FirstOrDefault();
                if (encounter == null)
                {
                    encounter = new ScoreSectionEncounter() { VisitId = this.VisitId, ScoreType = ScoreType };
                    ctx.DB.ScoreSectionEncounters.Add(encounter);
                }
                // The stored score is the sum of both totals, so persistent 4 and new/worst 6
                // store 10, while the label shows them separately.
                encounter.Score = score + score2;
                ctx.Commit();
            }
            this.scoreChart1.VisitId = this.VisitId;
            this.scoreChart1.ScoreType = this.ScoreType;
            this.scoreChart1.UpdateChart();
            scoreChart1.Update();
        }
    }
}
