/*
 * Shows one weighted question form for an encounter. The question list is loaded once from
 * ScoreBASDAIQuestions into a static list shared by every instance and subclass, then filtered by
 * ScoreType, with one BasQCtr built per matching question. Each control is filled with the
 * encounter's saved scores and those of the patient's previous encounter. Callers set EncounterId
 * and then call Init, and the two labels show the weighted means.
 */
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.BASDAI
{
    public partial class BASDAIScoreCtrl : UserControl, IScoreCalculator
    {
        public BASDAIScoreCtrl()
        {
            InitializeComponent();

        }

        private List<BasQCtr> _questionCtl = null;
        private long _encId = 0;
        /// <summary>
        /// Starts true, so the first Init always builds the controls, even for encounter id 0.
        /// </summary>
        private bool _reinit = true;
        /// <summary>
        /// Static, so the query runs once per process; if it returned no rows, each Init queries
        /// again.
        /// </summary>
        private static List<ScoreBASDAIQuestion> _questions = null;

        protected virtual string ScoreType
        {
            get { return "BASDAI"; }
        }
        protected virtual int NoOfQuestions
        {
            get { return _questions.Where(i => i.ScoreType == ScoreType).Count(); }
        }
        public long EncounterId
        {
            get { return _encId; }
            set
            {
                // Setting the same id again keeps the current controls and values; only a
                // different id makes the next Init rebuild.
                if (_encId != value)
                {
                    _encId = value;
                    _reinit = true;
                }
            }
        }

        public void Init()
        {
            if (!_reinit) return;
            _reinit = false;
            if (_questions == null || _questions.Count == 0)
            {
                using (var db = new eMedDB.eMedDBContext())
                {
                    _questions = (from i in db.DB.ScoreBASDAIQuestions orderby i.DisplayOrder select i).ToList();
                }
            }

            if (_questionCtl != null)
            {
                _questionCtl.Clear();
            }
            _questionCtl = new List<BasQCtr>();
            m_scorePanel.Controls.Clear();
            // Counts down so that, with each control docked to the top of the panel, question 1
            // ends up first. Controls are numbered 1 to N, and questions are later matched to them
            // by DisplayOrder, not by position.
            for (int iQNo = NoOfQuestions; iQNo > 0; iQNo--)
            {
               
                BasQCtr q = new BasQCtr();
                q.QuestionNo = iQNo;
                q.ScoreCalculator = this;
                _questionCtl.Add(q);
                this.m_scorePanel.Controls.Add(q);
                q.Dock = DockStyle.Top;
            }
            InitEncounter();            
        }

        private void InitEncounter()
        {
            List<ScoreBASDAI> scores = null;           
            List<ScoreBASDAI> scores2 = null;
            if (_questions != null)
            {
                using (var db = new eMedDB.eMedDBContext())
                {
                    scores = (from i in db.DB.ScoreBASDAIs where i.EncounterId == EncounterId select i).ToList();
                    var enc = (from i in db.DB.ConsultFiles where i.Id == EncounterId select i).FirstOrDefault();
                    // The previous encounter is the latest consult file of the same patient with a
                    // lower id and ConsultTypeMasterId 1; its saved scores become the PrevScore
                    // values.
                    var lastPersonalEnc =
                        (from x in db.DB.ConsultFiles
                         where x.Id < EncounterId && x.P_id == enc.P_id &&
                         x.ConsultTypeMasterId == 1 orderby x.Id descending
                         select x).FirstOrDefault();
                    if (lastPersonalEnc != null)
                    {
                        scores2 = (from i in db.DB.ScoreBASDAIs where i.EncounterId == lastPersonalEnc.Id select i).ToList();
                    }
                }

                var qs = _questions.Where(i => i.ScoreType == ScoreType)
                    .OrderBy(i => i.DisplayOrder).ToList();
                foreach (var q in qs)
                {
                    // A question whose DisplayOrder is outside 1..N has no control and is skipped.
                    // A control left unmatched keeps a null ScoreQuestion and is ignored by both
                    // calculations.
                    var qCtr = _questionCtl.Where(i => i.QuestionNo == q.DisplayOrder).FirstOrDefault();
                    if (qCtr == null) continue;
                    qCtr.QuestionNo = q.DisplayOrder;
                    qCtr.Header = q.Header;
                    qCtr.Question = q.Question;
                    qCtr.ScoreQuestion = q;
                    qCtr.EncounterId = EncounterId;
                    var s = scores.Where(i => i.QuestionId == q.Id).FirstOrDefault();


                    // An unanswered question counts as 0 but still adds its weight to the mean.
                    qCtr.Score = s == null ? 0 : s.Score;
                    if (scores2 != null)
                    {
                        var s2 = scores2.Where(i => i.QuestionId == q.Id).FirstOrDefault();

                        qCtr.PrevScore = s2 == null ? 0 : s2.Score;
                    }
                }                
            }
            Calculate();
            CalculatePrevScore();
        }

        /// <summary>
        /// Write-only; the value is shown with double.ToString, with no rounding.
        /// </summary>
        protected double Score
        {
            set
            {
                m_scoreLabel.Text = "Overall " + ScoreType + " Score : " + value.ToString();
            }
        }

        /// <summary>
        /// Computes the weighted mean as the sum of WTG times Score over the sum of WTG. With
        /// weights 1, 1, 2 and scores 4, 6, 8, it gives (4 + 6 + 16) / 4 = 6.5. When the total
        /// weight is 0, the label is left unchanged.
        /// </summary>
        public void Calculate()
        {
            double wtg = 0;
            double score = 0;
            foreach (var q in _questionCtl)
            {
                if (q.ScoreQuestion == null) continue;
                wtg += q.ScoreQuestion.WTG;
                score += q.ScoreQuestion.WTG * q.Score;
            }
            if (wtg > 0)
            {
                this.Score = score / wtg;
            }
        }

        /// <summary>
        /// Computes the same weighted mean over PrevScore; unlike Calculate, it writes 0 when the
        /// total weight is 0.
        /// </summary>
        private void CalculatePrevScore()
        {
            double wtg = 0;
            double score = 0;
            foreach (var q in _questionCtl)
            {
                if (q.ScoreQuestion == null) continue;
                wtg += q.ScoreQuestion.WTG;
                score += q.ScoreQuestion.WTG * q.PrevScore;
            }
            if (wtg > 0)
            {

                m_prevScore.Text = " Previous " + ScoreType + " Score : " + (score / wtg).ToString();
            }
            else
            {

                m_prevScore.Text = " Previous " + ScoreType + " Score : 0";
            }
                
        }
    }
}
