/*
 * Displays one section of a scored form. Render creates a BVASQuestion for each section item,
 * gives it the saved detail for that item and sizes the section to fit. A change in any question
 * is passed on as this section's OnScoreChanged. GetScore1 and GetScore2 total the questions'
 * scores, each capped by a limit set on the section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVASNew
{
    public partial class BVASSection : UserControl
    {
        public delegate void ScoreChangedHandler(BVASSection section);
        public event ScoreChangedHandler OnScoreChanged;

        public BVASSection()
        {
            InitializeComponent();
            
        }

        public ScoreSection ScoreSection { get; set; }
        public List<ScoreSectionItem> ScoreSectionItem { get; set; }
        public List<ScoreEncounterDetail> ScoreEncounterDetail { get; set; }
        public long VisitId { get; set; }

        /// <summary>
        /// ScoreSection, ScoreSectionItem and ScoreEncounterDetail must be set first; an item with
        /// no matching detail gets a null ScoreEncounterDetail.
        /// </summary>
        public void Render()
        {
            kryptonHeader1.Text = ScoreSection.Name.ToUpper();

            int iHeight = 0;
            foreach (var item in ScoreSectionItem)
            {

                var enc =
                    ScoreEncounterDetail.Where(i => i.SectionItemId == item.Id).FirstOrDefault();
                BVASQuestion q = new BVASQuestion();
                q.ScoreSectionItem = item;
                q.VisitId = VisitId;
                q.ScoreEncounterDetail = enc;

                this.kryptonPanel1.Controls.Add(q);
                q.OnScoreChanged += ui_OnScoreChanged;
                q.Dock = DockStyle.Bottom;
                q.Render();
                iHeight += q.Height;

            }
            // Height is the questions' heights plus the header and a 10 px margin; for example,
            // three 30 px questions and a 31 px header give 131.
            this.Height = iHeight + kryptonHeader1.Height + 10;

        }

        private void ui_OnScoreChanged(BVASQuestion q)
        {
            // Handlers receive the section rather than the question that changed.
            if (OnScoreChanged != null) OnScoreChanged(this);
        }

        public double GetScore1()
        {
            double score = 0;
            foreach (var ctl in kryptonPanel1.Controls)
            {
                if (ctl is BVASQuestion)
                {
                    BVASQuestion q = (BVASQuestion)ctl;
                    score += q.GetScore1();
                }
            }
            // The sum is capped at MaxScore1: question scores of 3 and 4 with a maximum of 5 give
            // 5.
            if (score > this.ScoreSection.MaxScore1)
                return this.ScoreSection.MaxScore1;
            else
                return score;
        }

        public double GetScore2()
        {
            double score = 0;
            foreach (var ctl in kryptonPanel1.Controls)
            {
                if (ctl is BVASQuestion)
                {
                    BVASQuestion q = (BVASQuestion)ctl;
                    score += q.GetScore2();
                }
            }
            // Capped at MaxScore2 in the same way.
            if (score > this.ScoreSection.MaxScore2)
                return this.ScoreSection.MaxScore2;
            else
                return score;
        }
    }
}
