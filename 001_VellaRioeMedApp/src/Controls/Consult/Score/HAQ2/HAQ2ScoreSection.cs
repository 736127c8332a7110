/*
 * Builds one question block from an HAQ2Section: a header with the section name, plus one
 * HAQ2Question per item, each given the visit, a letter index and its saved detail. The block's
 * score is the highest answer among its questions. It is shown in the header and written back to
 * the HAQ2Section before the parent HAQ2Section1 recalculates.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.HAQ2
{
    public partial class HAQ2ScoreSection : UserControl
    {
        public HAQ2Section1 HAQ2Section1 { get; set; }

        public HAQ2ScoreSection()
        {
            InitializeComponent();
        }


        private List<HAQ2Question> m_questions = new List<HAQ2Question>();

        private List<HAQ2CommonQuestion> m_commonQuestion = new List<HAQ2CommonQuestion>();



        public HAQ2Section Section { get; set; }

        public long VisitId { get; set; }

        
        public void InitAll() 
        {
            m_questions.Clear();
            m_commonQuestion.Clear();

            // Height starts at the header's height, grows by each question's height, and gets 20
            // added at the end.
            int height = this.kryptonHeader1.Height;

            int n = 0;

            this.kryptonHeader1.Text = Section.SectionName;
            foreach (var i in Section.ScoreSectionItems)
            {
                HAQ2Question q = new HAQ2Question();
                q.ScoreSectionItem = i;
                q.VisitId = VisitId;
                q.IndexText = GetIndexText(n++);
                q.Section = this;
                q.ScoreEncounterDetail = Section.ScoreEncounterDetails.Where(ii => ii.SectionItemId == i.Id).FirstOrDefault();
                m_questions.Add(q);
                m_panel.Controls.Add(q);
                q.Dock = DockStyle.Bottom;
                // This InitAll can already reach CalculateScore, so HAQ2Section1 must be set
                // before this method runs.
                q.InitAll();

                height += q.Height;
            }

            this.Height = height + 20;
        }

        public int Score 
        {
            get
            {
                return Section.Score;
            }
        }

        public void CalculateScore() 
        {
            // Unanswered questions give -1 and never raise the maximum. Answers of 1, none and 2
            // give 2, shown as "[2]", while a section with no answers shows "[N/A]".
            int score = -1;

            foreach (var i in m_questions)
            {
                score = Math.Max(score, i.GetScore());
            }

            if (score == -1)
            {
                kryptonHeader1.Values.Description = "[N/A]";
            }
            else
            {
                kryptonHeader1.Values.Description = "[" + score.ToString() + "]";
            }

            Section.Score = score;

            this.HAQ2Section1.CalculateScore();
        }


        private string GetIndexText(int n) 
        {
            // Index 0 gives "a" and index 8 gives "i". A section with more than nine items throws
            // IndexOutOfRangeException here.
            string x = "abcdefghi";
            return x[n].ToString();
        }
    }
}
