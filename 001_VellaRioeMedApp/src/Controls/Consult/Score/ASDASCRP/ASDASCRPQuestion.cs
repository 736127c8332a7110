/*
 * Shows one ASDAS-CRP question as a row of eleven toggle buttons for 0 to 10 and saves the picked
 * value straight to the database. A caller sets ScoreCRPQuestion, EncounterId and Parent, then
 * calls InitAll to fill the labels from the question. Each button click sets ScoreValue, which
 * unchecks every button and checks the chosen one. Save then writes that value into the visit's
 * ScoreASDASCRP row and tells Parent that the score changed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using VellaRio;
using VellaRio.eMedAppData;
using System.Data.SqlClient;
using System.Data.OleDb;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASCRP
{
    public partial class ASDASCRPQuestion : UserControl
    {

        /// <summary>
        /// Save calls ScoreChanged on this after each commit, so it must be set before any button
        /// can be clicked.
        /// </summary>
        public ASDASCRPMain Parent { get; set; }

        /// <summary>
        /// Used both as the VisitId of the score row and as the Id of the ConsultFiles row that
        /// supplies the patient id.
        /// </summary>
        public long EncounterId { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ASDASCRPQuestion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Needs ScoreCRPQuestion set first; copies its text into the question label and the two
        /// end labels and leaves the buttons as they are.
        /// </summary>
        public void InitAll()
        {
            m_asdasCRPLeft.Text = ScoreCRPQuestion.Left;
            m_asdasCRPRight.Text = ScoreCRPQuestion.Right;
            m_asdasCRPQuestion.Text = ScoreCRPQuestion.Question;
        }

        /// <summary>
        /// Tests buttons from 1 upward and returns the first checked one; 0 comes back both when
        /// button 0 is checked and when none is, so the two cases can't be told apart here.
        /// </summary>
        private int CalculateScore()
        {
            if (m_check1.Checked)
                return 1;
            else if (m_check2.Checked)
                return 2;
            else if (m_check3.Checked)
                return 3;
            else if (m_check4.Checked)
                return 4;
            else if (m_check5.Checked)
                return 5;
            else if (m_check6.Checked)
                return 6;
            else if (m_check7.Checked)
                return 7;
            else if (m_check8.Checked)
                return 8;
            else if (m_check9.Checked)
                return 9;
            else if (m_check10.Checked)
                return 10;
            else
                return 0;
        }

        public int ScoreValue
        {
            get { return CalculateScore(); }
            // A value outside 0 to 10 matches no branch, so after ResetScore every button stays
            // unchecked and the getter then reads 0; for example, 11 just clears the row.
            set
            {
                int val = value;
                // Clearing first keeps at most one button checked, which CalculateScore relies on
                // because it returns the first checked button it finds.
                ResetScore();

                if (val == 0)
                    m_check0.Checked = true;

                if (val == 1)
                    m_check1.Checked = true;

                if (val == 2)
                    m_check2.Checked = true;

                if (val == 3)
                    m_check3.Checked = true;

                if (val == 4)
                    m_check4.Checked = true;

                if (val == 5)
                    m_check5.Checked = true;

                if (val == 6)
                    m_check6.Checked = true;

                if (val == 7)
                    m_check7.Checked = true;

                if (val == 8)
                    m_check8.Checked = true;

                if (val == 9)
                    m_check9.Checked = true;

                if (val == 10)
                    m_check10.Checked = true;
            }

        }

        private void ResetScore()
        {
            m_check0.Checked = false;
            m_check1.Checked = false;
            m_check2.Checked = false;
            m_check3.Checked = false;
            m_check4.Checked = false;
            m_check5.Checked = false;
            m_check6.Checked = false;
            m_check7.Checked = false;
            m_check8.Checked = false;
            m_check9.Checked = false;
            m_check10.Checked = false;
        }

        /// <summary>
        /// Its Question text decides which column Save writes to; when it is null, Save does
        /// nothing and Parent is not notified.
        /// </summary>
        public ScoreASDASCRPQuestion ScoreCRPQuestion { get; set; }

        private void Save()
        {
            if (ScoreCRPQuestion == null)
                return;

            ScoreASDASCRP main = null;
            int val = ScoreValue;

            using (var db = new eMedDBContext())
            {
                // One score row per visit: the existing row is reused, and a new one is created
                // below only when none exists, so repeated saves update the same row.
                main = db.DB.ScoreASDASCRPs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                long patientId = db.DB.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;

                if (main == null)
                {
                    main = new ScoreASDASCRP();
                    main.VisitId = EncounterId;
                    main.PatientId = patientId;

                    db.DB.ScoreASDASCRPs.Add(main);
                }

                // The column is chosen by keywords in the question text, ignoring case; a question
                // containing two keywords, say pain and stiffness, writes the value to both, and
                // one with no keyword writes nothing but still commits.
                String question = ScoreCRPQuestion.Question;

                if (question.ToLower().Contains("pain"))
                    main.Pain = val;

                if (question.ToLower().Contains("spondylitis"))
                    main.Spondylitis = val;

                if (question.ToLower().Contains("stiffness"))
                    main.Stiffness = val;

                if (question.ToLower().Contains("swelling"))
                    main.Swelling = val;

                db.Commit();
            }
            // Parent is notified only after the commit has returned and the context is closed.
            Parent.ScoreChanged();
        }

        /// <summary>
        /// Each button handler sets its own value, so only that button stays checked, then saves at
        /// once; a click is stored with no separate save step.
        /// </summary>
        void Mcheck1Click(object sender, EventArgs e)
        {
            ScoreValue = 1;
            Save();
        }

        void Mcheck2Click(object sender, EventArgs e)
        {
            ScoreValue = 2;
            Save();
        }

        void Mcheck3Click(object sender, EventArgs e)
        {
            ScoreValue = 3;
            Save();
        }
        void Mcheck4Click(object sender, EventArgs e)
        {
            ScoreValue = 4;
            Save();
        }
        void Mcheck5Click(object sender, EventArgs e)
        {
            ScoreValue = 5;
            Save();
        }
        void Mcheck6Click(object sender, EventArgs e)
        {
            ScoreValue = 6;
            Save();
        }
        void Mcheck7Click(object sender, EventArgs e)
        {
            ScoreValue = 7;
            Save();
        }
        void Mcheck8Click(object sender, EventArgs e)
        {
            ScoreValue = 8;
            Save();
        }
        void Mcheck9Click(object sender, EventArgs e)
        {
            ScoreValue = 9;
            Save();
        }
        void Mcheck10Click(object sender, EventArgs e)
        {
            ScoreValue = 10;
            Save();
        }

        /// <summary>
        /// Button 0 stores 0, the same value the getter reports when nothing is checked.
        /// </summary>
        void Mcheck0Click(object sender, EventArgs e)
        {
            ScoreValue = 0;
            Save();
        }
    }
}
