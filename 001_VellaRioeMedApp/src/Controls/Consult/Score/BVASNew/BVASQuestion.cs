/*
 * Shows one BVAS item row with PERSISTENT, NEW/WORST and NONE buttons grouped in one check set.
 * Render restores the saved choice and enables only the buttons whose item weight is above zero.
 * GetScore1 and GetScore2 return the item's weight for the checked button. Each button click first
 * writes the current choice to the database through Save, then raises OnScoreChanged.
 */
using VellaRio.eMedApp.Controls.Consult.Score.VDI;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVASNew
{
    public partial class BVASQuestion : UserControl
    {
        public BVASQuestion()
        {
            InitializeComponent();
        }
        public delegate void SelectionChangedHandler(BVASQuestion q);
        public event SelectionChangedHandler OnScoreChanged;
        public long VisitId { get; set; }
        public ScoreSectionItem ScoreSectionItem { get; set; }
        public ScoreEncounterDetail ScoreEncounterDetail { get; set; }
        public void Render()
        {
            if (this.ScoreEncounterDetail != null)
            {
                // Persistent wins when the saved row has both scores above zero, and with both at
                // zero no button is prechecked.
                if (this.ScoreEncounterDetail.Score1 > 0)
                {
                    this.m_persistent.Checked = true;
                }
                else if (this.ScoreEncounterDetail.Score2 > 0)
                {
                    this.m_newWorst.Checked= true;
                }
            }
            // A weight of 0 or less disables that choice.
            m_persistent.Enabled = this.ScoreSectionItem.Score1 > 0;
            m_newWorst.Enabled = this.ScoreSectionItem.Score2 > 0;

            this.m_seqLB.Text = VDIQuestion.GetAlpha(this.ScoreSectionItem.Sequence) + ".";
            this.m_nameLB.Text = this.ScoreSectionItem.Name;
        }

        /// <summary>
        /// Returns the item's Score1 weight when PERSISTENT is checked, else 0; with weight 3
        /// checked it gives 3.
        /// </summary>
        public int GetScore1()
        {
            if (this.m_persistent.Checked == true) return this.ScoreSectionItem.Score1;
            return 0;
        }
        public int GetScore2()
        {
            if (this.m_newWorst.Checked == true)
            {
                return this.ScoreSectionItem.Score2;
            }
            return 0;
        }
        private void HandleNoneClick(object sender, System.EventArgs e)
        {
            Save();
            if (this.OnScoreChanged != null)
            {
                this.OnScoreChanged(this);
            }
        }
        private void HandleNewWorstClick(object sender, System.EventArgs e)
        {
            Save();
            if (this.OnScoreChanged != null)
            {
                this.OnScoreChanged(this);
            }

        }
        private void HandlePersistentClickl(object sender, System.EventArgs e)
        {
            Save();
            if (this.OnScoreChanged != null)
            {
                this.OnScoreChanged(this);
            }
        }

        /// <summary>
        /// Inserts or updates the row for this item and visit with both scores taken from the
        /// current buttons, so after a NONE click both are stored as 0.
        /// </summary>
        private void Save()
        {
            
            using (eMedDBContext ctx = new eMedDBContext())
            {
                ScoreEncounterDetail detail = ctx.DB.ScoreEncounterDetails.Where(i => i.SectionItemId == this.ScoreSectionItem.Id && i.VisitId == this.VisitId).FirstOrDefault();
                if (detail == null)
                {
                    detail = new ScoreEncounterDetail() { SectionItemId = this.ScoreSectionItem.Id, VisitId = this.VisitId };
                    ctx.DB.ScoreEncounterDetails.Add(detail);
                }
                detail.Score1 = GetScore1();
                detail.Score2 = GetScore2();
                ctx.Commit();
            }
        }
    }
}
