/*
 * Builds the ASDAS-CRP entry screen: two header controls, one question control per stored question
 * of this score type, and a final control that computes the score. Set EncounterId and then call
 * Init. Question controls get this control as Parent, and ScoreChanged recomputes the score and
 * reloads the chart header.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASCRP
{
    public partial class ASDASCRPMain : UserControl
    {
        private List<ASDASCRPQuestion> _questionCtl;

        private long _encId;
        /// <summary>
        /// Static, so every instance shares the question list that the latest Init loaded;
        /// NoOfQuestions needs Init to have run first.
        /// </summary>
        private static List<ScoreASDASCRPQuestion> _questions;
        /// <summary>
        /// Set when EncounterId changes to a new value; Init clears it.
        /// </summary>
        private bool _reinit = true;

        private ASDASCRPFinalQuestion finalQuestion;

        public ASDASCRPMain()
        {
            InitializeComponent();
        }

        protected virtual string ScoreType
        {
            get { return "ASDASCRP"; }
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
                if (_encId != value)
                {
                    _encId = value;
                    _reinit = true;
                }
            }
        }

        public void Init()
        {
            _reinit = false;
            asdascrpHeader1.EncounterId = EncounterId;
            asdascrpHeader1.InitAll();
            asdascrpHeaderWithChart1.EncounterId = EncounterId;
            asdascrpHeaderWithChart1.InitAll();

            ScoreASDASCRP vls = null;
            using (var dbContext = new eMedDBContext())
            {
                var scoreType = ScoreType;
                // Copies ScoreType into a local so the query uses a plain value.
                _questions = dbContext.DB.ScoreASDASCRPQuestions.Where(i => i.ScoreType == scoreType).OrderBy(i => i.DisplayOrder).ToList();
                vls = dbContext.DB.ScoreASDASCRPs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
            }

            _questionCtl = new List<ASDASCRPQuestion>();
            // Controls.Clear only detaches the old controls, so they are copied out first and then
            // disposed here.
            List<Control> oldControls = m_question_panel.Controls.Cast<Control>().ToList();
            m_question_panel.Controls.Clear();
            foreach (Control oldCtl in oldControls)
            {
                oldCtl.Dispose();
            }
            // Goes from the last DisplayOrder to the first; with Dock Top the control added last
            // sits on top, so the first question ends up at the top.
            for (int i = _questions.Count - 1; i >= 0; i--)
            {
                var q = new ASDASCRPQuestion();
                q.ScoreCRPQuestion = _questions[i];
                q.EncounterId = EncounterId;
                q.Parent = this;
                _questionCtl.Add(q);
                m_question_panel.Controls.Add(q);
                q.Dock = DockStyle.Top;
                q.InitAll();
                if (vls != null)
                {
                    var question = _questions[i].Question;
                    // Maps the saved value by keyword in the question text, and a later match
                    // overrides an earlier one: text with both "pain" and "swelling" gets
                    // Swelling. Text matching no keyword keeps whatever InitAll set.
                    if (question.ToLower().Contains("pain"))
                    {
                        q.ScoreValue = vls.Pain;
                    }

                    if (question.ToLower().Contains("stiffness"))
                    {
                        q.ScoreValue = vls.Stiffness;
                    }

                    if (question.ToLower().Contains("spondylitis"))
                    {
                        q.ScoreValue = vls.Spondylitis;
                    }

                    if (question.ToLower().Contains("swelling"))
                    {
                        q.ScoreValue = vls.Swelling;
                    }
                }
                else
                {
                    // Without a saved row every question starts at 0.
                    q.ScoreValue = 0;
                }
            }

            finalQuestion = new ASDASCRPFinalQuestion();
            finalQuestion.EncounterId = EncounterId;
            finalQuestion.Parent = this;
            finalQuestion.InitAll();

            // Added after the questions and docked Bottom, so it sits under them.
            m_question_panel.Controls.Add(finalQuestion);
            finalQuestion.Dock = DockStyle.Bottom;

        }

        public void ScoreChanged()
        {
            finalQuestion.CalculateScore();

            // The header reloads from the database, so it shows only values already saved.
            asdascrpHeaderWithChart1.InitAll();
        }

        private void HandleOnSizeChanged(object sender, EventArgs e)
        {
            var width = this.Width;
            // Splits the width 40/60: at 1210 px, 484 px go to the header and 726 px to the
            // questions.
            asdascrpHeader1.Width = (int)(width * 0.4);
            m_question_panel.Width = (int)(width * 0.6);
            return;
        }

    }
}
