/*
 * Lays out the sections of one score type for a visit as HAQ2ScoreSection controls in two
 * side-by-side panels, and works out an overall score from them. InitAll loads the sections, their
 * items and the visit's saved answers. RenderSections then builds one control per section, handing
 * each its items, its matching answers and a back-reference to this control. InitScore averages
 * the section scores and rounds down to a 0.125 step; CalculateScore does this and then tells
 * ScoreMain. ScoreType and VisitId must be set before InitAll, and ScoreMain before
 * CalculateScore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface;

namespace VellaRio.eMedApp.Controls.Consult.Score.HAQ2
{
    public partial class HAQ2Section1 : UserControl
    {
        public long VisitId { get; set; }
        private List<ScoreSection> m_sections;
        private List<ScoreSectionItem> m_questions;
        private List<ScoreEncounterDetail> m_details;
        public IScoreMain ScoreMain {get;set;}
        private List<HAQ2Section> Sections = new List<HAQ2Section>();
        private List<HAQ2ScoreSection> HAQ2ScoreSections = new List<HAQ2ScoreSection>();
        public HAQ2Section1()
        {
            InitializeComponent();
        }

        public void InitAll() 
        {
            using (eMedDBContext conn = new eMedDBContext())
            {
                eMedEntities cdb = conn.DB;
                // Sections and items are both filtered by ScoreType; the items are split by
                // section later, in memory.
                m_sections = cdb.ScoreSections.Where(i => i.ScoreType == this.ScoreType).OrderBy(i => i.Sequence).ToList();
                m_questions = (from x in cdb.ScoreSectionItems
                               join y in cdb.ScoreSections
                                   on x.SectionId equals y.Id
                               where y.ScoreType == this.ScoreType
                               select x).ToList();
                // All of the visit's answers are loaded, and RenderSections keeps only those whose
                // item belongs to the section.
                m_details = cdb.ScoreEncounterDetails.Where(i => i.VisitId == VisitId).ToList();
                
            }
            RenderSections();
        }

        private void RenderSections()
        {
            // This holds the full section count; the halving happens in the comparison below.
            int half = m_sections.Count;
            int current = 1;
            // Reverse works in place on the loaded list, and WinForms docks later-added Top
            // controls above earlier ones, so each panel ends up reading in ascending Sequence
            // from the top.
            m_sections.Reverse();
            m_leftPanel.Controls.Clear();
            m_rightPanel.Controls.Clear();
            HAQ2ScoreSections.Clear();
            foreach (ScoreSection sec in m_sections)
            {
                List<ScoreSectionItem> questions = m_questions.Where(i => i.SectionId == sec.Id).OrderBy(i => i.Sequence).ToList();
                List<ScoreEncounterDetail> details = (from qd in m_details
                                                      join qe in questions on qd.SectionItemId equals qe.Id
                                                      select qd).ToList();
                HAQ2Section section = new HAQ2Section();
                section.ScoreSectionItems = questions;
                section.SectionName = sec.Name;
                section.VisitId = VisitId;
                section.ScoreEncounterDetails = details;
                HAQ2ScoreSection secControl = new HAQ2ScoreSection();
                secControl.Section = section;
                secControl.VisitId = VisitId;
                secControl.HAQ2Section1 = this;

                UserControl ctrl = (UserControl)secControl;
                // With 7 sections, 7 / 2 is 3, so the first three of the reversed list (the three
                // highest Sequences) go right and the other four go left; with one section
                // everything goes left.
                if (current++ <= half /2)
                {
                    m_rightPanel.Controls.Add(ctrl);
                }
                else
                {
                    m_leftPanel.Controls.Add(ctrl);
                }
                ctrl.Dock = DockStyle.Top;
                // The section control is initialised only after it has been added and docked.
                secControl.InitAll();
                HAQ2ScoreSections.Add(secControl);
            }
        }

        public string ScoreType { get; set; }
        public double Score { get; set; }
        public void InitScore()
        {
            int total = 0;
            int count = 0;
            foreach(HAQ2ScoreSection sec in HAQ2ScoreSections)
            {
                // Sections with a negative score are left out of both the total and the count.
                if (sec.Score >= 0)
                {
                    count++;
                    total += sec.Score;
                }
            }
            // Fewer than six scored sections gives an overall score of 0.
            if (count < 6)
            {
                this.Score = 0;
            }
            else
            {
                // Rounds down to a multiple of 0.125: a total of 10 over 6 sections averages
                // 1.667, which is 13.33 steps, truncated to 13, giving 1.625.
                double avg = (total * 1.0) / count;
                double step = 0.125;
                int steps = (int)(avg / step);
                this.Score = steps * step;
            }
            
        }

        public void CalculateScore()
        {
            InitScore();
            // ScoreMain is called with a null argument and must be set, or this throws.
            ScoreMain.HandleScoreChanged(null);
        }

        private void HandleOnResize(object sender, EventArgs e)
        {
            FixSize();
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            FixSize();
        }

        private void FixSize()
        {
            // Each panel gets half the width by integer division, so a width of 910 gives 455
            // each; both Resize and SizeChanged route here.
            m_leftPanel.Width = m_rightPanel.Width = this.Width / 2;
        }
    }
}
