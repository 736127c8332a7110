/*
 * Hosts the HAQ2 score screen, with a section container filling the body and a score label and
 * chart on a top strip. Assigning a new VisitId runs InitAll, which passes the visit, this control
 * and the score type to the section container, rebuilds its score, and refreshes the label and
 * chart. When a section reports a change through HandleScoreChanged, the total is recomputed,
 * written to the visit's encounter row, and the chart is reloaded.
 */
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Consult.Score;
using VellaRio.eMedDB;
using System.Linq;
using VellaRio.eMedDB.Model;
using VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface;

namespace VellaRio.eMedApp.Controls.Consult.Score.HAQ2
{
    public partial class HAQ2Main : UserControl, IScoreMain
    {
        private long _visitId = 0;
        /// <summary>
        /// Only the VisitId setter sets this flag, so the constructor's InitAll call returns at
        /// once and nothing loads until a visit is assigned.
        /// </summary>
        private bool _doinit = false;
        public HAQ2Main()
        {
            InitializeComponent();
            InitAll();
        }

        public void InitAll() 
        {
            if (!_doinit)
            {
                return;
            }

            _doinit = false;
            haQ2Section11.VisitId = VisitId;
            haQ2Section11.ScoreMain = this;
            haQ2Section11.ScoreType = ScoreType;
            haQ2Section11.InitAll();
            haQ2Section11.InitScore();
            m_currScoreLbl.Text = "Score : " + haQ2Section11.Score.ToString();
            ReloadChart();
        }


        public long VisitId 
        {
            get
            {
                return _visitId;
            }
            set 
            {
                // Assigning the same id again skips the reload, and 0 is the starting value, so a
                // first assignment of 0 does nothing.
                if (_visitId != value)
                {
                    _visitId = value;
                    _doinit = true;
                    InitAll();
                }
            }
        }


        public string ScoreType
        {
            get
            {
                return "HAQ2";
            }
        }


        public IScoreSection CreateSection() 
        {
            return null;
        }
        public void HandleScoreChanged(IScoreSection section) 
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                // There is one encounter row per visit and score type. A row is added when none
                // exists, so the first change creates it.
                var ses = context.DB.ScoreSectionEncounters.Where(i => i.VisitId == VisitId && i.ScoreType == ScoreType).FirstOrDefault();

                if (ses == null)
                {
                    ses = new ScoreSectionEncounter();
                    ses.VisitId = VisitId;
                    ses.ScoreType = ScoreType;
                    context.DB.ScoreSectionEncounters.Add(ses);
                }

                haQ2Section11.InitScore();
                ses.Score = haQ2Section11.Score;
                m_currScoreLbl.Text = "Score : " + haQ2Section11.Score.ToString();
                context.Commit();
            }

            ReloadChart();
        }


        private void ReloadChart() 
        {
            scoreChart1.ScoreType = ScoreType;
            scoreChart1.VisitId = VisitId;
            scoreChart1.UpdateChart();
            scoreChart1.Update();
        }
    }
}
