using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.VDI
{
    /// <summary>
    /// One VDI organ system: a yes/no VDIQuestion per damage item. The section score is the sum of
    /// the items answered YES (each worth its Score1, normally 1), capped at MaxScore1 when set.
    /// Each question also marks the answer given at the patient's previous visit.
    /// </summary>
    public partial class VDISection : UserControl
    {
        public delegate void ScoreChangedHandler(VDISection section);
        public event ScoreChangedHandler OnScoreChanged;

        private readonly List<VDIQuestion> _questions = new List<VDIQuestion>();

        public VDISection()
        {
            InitializeComponent();
        }

        public long VisitId { get; set; }
        public ScoreSection ScoreSection { get; set; }
        public List<ScoreSectionItem> ScoreSectionItem { get; set; }
        public List<ScoreEncounterDetail> ScoreEncounterDetail { get; set; }

        public void Render()
        {
            kryptonHeader1.Text = ScoreSection.Name.ToUpper();
            List<ScoreEncounterDetail> prev = LoadPreviousDetails();

            _questions.Clear();
            kryptonPanel1.Controls.Clear();
            int height = 0;
            foreach (var item in ScoreSectionItem)
            {
                VDIQuestion q = new VDIQuestion();
                q.ScoreSectionItem = item;
                q.VisitId = VisitId;
                q.ScoreEncounterDetail = ScoreEncounterDetail.Where(i => i.SectionItemId == item.Id).FirstOrDefault();
                var p = prev.Where(i => i.SectionItemId == item.Id).FirstOrDefault();
                if (p != null)
                {
                    q.PrevScore = (int)p.Score1;
                }
                kryptonPanel1.Controls.Add(q);
                // Tall enough to show the previous-answer bar drawn under the buttons.
                q.Height = 44;
                q.Dock = DockStyle.Bottom;
                q.OnScoreChanged += HandleQuestionScoreChanged;
                q.Render();
                _questions.Add(q);
                height += q.Height;
            }
            Height = height + kryptonHeader1.Height + 10;
            GetScore();
        }

        /// <summary>
        /// The answers of this section's items at the patient's latest earlier personal visit.
        /// </summary>
        private List<ScoreEncounterDetail> LoadPreviousDetails()
        {
            var ids = ScoreSectionItem.Select(i => i.Id).ToList();
            using (var ctx = new eMedDBContext())
            {
                var db = ctx.DB;
                var enc = db.ConsultFiles.Where(i => i.Id == VisitId).FirstOrDefault();
                if (enc == null) return new List<ScoreEncounterDetail>();
                var last = db.ConsultFiles.Where(x => x.Id < VisitId && x.P_id == enc.P_id && x.ConsultTypeMasterId == 1)
                    .OrderByDescending(x => x.Id).FirstOrDefault();
                if (last == null) return new List<ScoreEncounterDetail>();
                return db.ScoreEncounterDetails.Where(i => i.VisitId == last.Id && ids.Contains(i.SectionItemId)).ToList();
            }
        }

        private void HandleQuestionScoreChanged(VDIQuestion q)
        {
            if (OnScoreChanged != null) OnScoreChanged(this);
        }

        /// <summary>
        /// Number of damage points of the section; also shown in the header, e.g. "[2]".
        /// </summary>
        public double GetScore()
        {
            double score = _questions.Sum(q => q.GetScore());
            if (ScoreSection.MaxScore1 > 0 && score > ScoreSection.MaxScore1)
                score = ScoreSection.MaxScore1;
            kryptonHeader1.Values.Description = "[" + score.ToString() + "]";
            return score;
        }
    }
}
