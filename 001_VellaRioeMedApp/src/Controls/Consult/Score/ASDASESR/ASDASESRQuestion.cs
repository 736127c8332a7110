/*
 * Presents one ASDAS-ESR question as a row of ten buttons scored 1 to 10 and saves the chosen
 * value into the visit's ASDAS-ESR row. ScoreESRQuestion must be assigned before InitAll, which
 * copies its question and end labels onto the form. It must also be assigned before any click,
 * since Save reads its question text. A click sets ScoreValue, which clears every button and
 * checks only the chosen one. Save then writes that value to the matching field, commits, and
 * tells Parent that the score changed.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedDB;
using System.Linq;
namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASESR
{
    public partial class ASDASESRQuestion : UserControl
    {
        public ASDASESRMain Parent { get; set; }
        public long EncounterId { get; set; }
        public ASDASESRQuestion()
        {
            InitializeComponent();
        }

        public void InitAll()
        {
            m_asdasESRLeft.Text = ScoreESRQuestion.Left;
            m_asdasESRRight.Text = ScoreESRQuestion.Right;
            m_asdasESRQuestion.Text = ScoreESRQuestion.Question;
        }

        /// <summary>
        /// Returns the number of the lowest checked button, or 0 when none is checked; the
        /// ScoreValue setter keeps at most one button checked.
        /// </summary>
        private int CalculateScore()
        {
            if (m_check1.Checked) return 1;
            if (m_check2.Checked) return 2;
            if (m_check3.Checked) return 3;
            if (m_check4.Checked) return 4;
            if (m_check5.Checked) return 5;
            if (m_check6.Checked) return 6;
            if (m_check7.Checked) return 7;
            if (m_check8.Checked) return 8;
            if (m_check9.Checked) return 9;
            if (m_check10.Checked) return 10;
            return 0;
        }

        public int ScoreValue
        {
            get { return this.CalculateScore(); }
            set
            {
                // Any value outside 1 to 10, such as 0, leaves all ten buttons unchecked, so
                // reading ScoreValue back gives 0.
                int score = value;
                ResetScore();
                if (score == 1) m_check1.Checked = true;
                if (score == 2) m_check2.Checked = true;
                if (score == 3) m_check3.Checked = true;
                if (score == 4) m_check4.Checked = true;
                if (score == 5) m_check5.Checked = true;
                if (score == 6) m_check6.Checked = true;
                if (score == 7) m_check7.Checked = true;
                if (score == 8) m_check8.Checked = true;
                if (score == 9) m_check9.Checked = true;
                if (score == 10) m_check10.Checked = true;
            }
        }

        /// <summary>
        /// The ScoreValue setter calls this so that a new choice never leaves an earlier button
        /// checked.
        /// </summary>
        private void ResetScore()
        {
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

        public eMedDB.Model.ScoreASDASESRQuestion ScoreESRQuestion { get; set; }

        private void Save()
        {
            eMedDB.Model.ScoreASDASESR asdasEsr = null;
            using (var em = new eMedDBContext())
            {
                
                var emed = em.DB;

                // Reuses the visit's existing row, or the block below creates one with the visit
                // and patient ids.
                asdasEsr = emed.ScoreASDASESRs.Where(i => i.VisitId == this.EncounterId).FirstOrDefault();
                var patientId = emed.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;

                int score = this.ScoreValue;

                if (asdasEsr == null)
                {
                    asdasEsr = new eMedDB.Model.ScoreASDASESR();
                    asdasEsr.VisitId = EncounterId;
                    asdasEsr.PatientId = patientId;
                    emed.ScoreASDASESRs.Add(asdasEsr);
                }

                // The field is chosen by a case-insensitive keyword in the question text. The pain
                // question set in the designer contains "pain", so it sets Pain. Text with two
                // keywords sets both fields, and text with none sets no field, though the row is
                // still committed.
                string question = ScoreESRQuestion.Question;
                if (question.ToLower().Contains("pain"))
                {
                    asdasEsr.Pain = score;
                }

                if (question.ToLower().Contains("spondylitis"))
                {
                    asdasEsr.Spondylitis = score;
                }

                if (question.ToLower().Contains("stiffness"))
                {
                    asdasEsr.Stiffness = score;
                }

                if (question.ToLower().Contains("swelling"))
                {
                    asdasEsr.Swelling = score;
                }
                
                em.Commit();
            }
            // This runs after the context has committed and been disposed.
            Parent.ScoreChanged();
        }

        /// <summary>
        /// ScoreValue is set first because Save reads the score back from the buttons; the other
        /// nine handlers follow the same pattern.
        /// </summary>
        private void m_check1_Click(object sender, EventArgs e)
        {
            ScoreValue = 1;
            Save();
        }

        private void m_check2_Click(object sender, EventArgs e)
        {
            ScoreValue = 2;
            Save();
        }

        private void m_check3_Click(object sender, EventArgs e)
        {
            ScoreValue = 3;
            Save();
        }

        private void m_check4_Click(object sender, EventArgs e)
        {
            ScoreValue = 4;
            Save();
        }

        private void m_check5_Click(object sender, EventArgs e)
        {
            ScoreValue = 5;
            Save();
        }

        private void m_check6_Click(object sender, EventArgs e)
        {
            ScoreValue = 6;
            Save();
        }

        private void m_check7_Click(object sender, EventArgs e)
        {
            ScoreValue = 7;
            Save();
        }

        private void m_check8_Click(object sender, EventArgs e)
        {
            ScoreValue = 8;
            Save();
        }

        private void m_check9_Click(object sender, EventArgs e)
        {
            ScoreValue = 9;
            Save();
        }

        private void m_check10_Click(object sender, EventArgs e)
        {
            ScoreValue = 10;
            Save();
        }
    }
}
