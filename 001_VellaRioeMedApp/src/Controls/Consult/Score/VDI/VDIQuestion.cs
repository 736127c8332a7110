/*
 * Presents one yes/no item of a score section and stores its answer for a visit. Render labels the
 * item with a letter taken from its Sequence and checks YES when a stored detail has a positive
 * Score1. A click on either button saves the answer and then raises OnScoreChanged. GetScore gives
 * the item's Score1 for YES and 0 otherwise, and PrevScore marks an earlier answer with a red bar.
 */
using System;
using System.Data;
using System.Linq;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.Consult.Score.VDI
{
    public partial class VDIQuestion : UserControl
    {
        int _prevScore = 0;
        /// <summary>
        /// The bar from the last RenderPrevScore call, kept so the next call can dispose it and
        /// only one bar is shown.
        /// </summary>
        KryptonCheckButton _prevScoreBar;
        public VDIQuestion()
        {
            InitializeComponent();
        }

        public ScoreSectionItem ScoreSectionItem { get; set; }
        public ScoreEncounterDetail ScoreEncounterDetail { get; set; }
        public long VisitId { get; set; }

        public void Reset()
        {
            // The check set holds only NO and YES, so -1 unchecks both.
            kryptonCheckSet1.CheckedIndex = -1;
        }
        public void Render()
        {
            m_question.Text = GetAlpha(ScoreSectionItem.Sequence) + ". " + ScoreSectionItem.Name;
            if (ScoreEncounterDetail != null)
            {
                // A detail with Score1 of 0 or less leaves both buttons as they are, so a stored
                // NO does not check NO.
                if (ScoreEncounterDetail.Score1 > 0)
                {
                    m_yes.Checked = true;
                }
            }
            RenderPrevScore();
        }

        public int PrevScore
        {
            get
            {
                return _prevScore;
            }
            set
            {
                _prevScore = value;
                RenderPrevScore();
            }
        }
        /// <summary>
        /// Replaces the disabled red bar 5 pixels high under the button matching PrevScore, which is NO
        /// when it is zero. With a button at Top 5 and Height 28, the bar starts at 38.
        /// </summary>
        void RenderPrevScore()
        {
            KryptonCheckButton button = m_no;
            if (_prevScore > 0)
                button = m_yes;
            if (_prevScoreBar != null)
                _prevScoreBar.Dispose();
            KryptonCheckButton fakeButton = new KryptonCheckButton();
            _prevScoreBar = fakeButton;

            fakeButton.Width = button.Width;
            fakeButton.Text = button.Text;
            fakeButton.Height = 5;
            fakeButton.StateCommon.Back.Color1 = System.Drawing.Color.Red;
            fakeButton.Location = button.Location;
            fakeButton.Top = fakeButton.Top + button.Height + 5;
            fakeButton.Enabled = false;
            button.Parent.Controls.Add(fakeButton);

        }
        public static String GetAlpha(int i)
        {
            String alpha = "abcdefghijklmnopqrstuvwxyz";
            // Sequence 1 gives "a" and 26 gives "z"; any value outside 1 to 26 throws
            // IndexOutOfRangeException.
            return (alpha[i - 1]).ToString();
        }
        private void HandleYesClick(object sender, EventArgs e)
        {
            // Saved before notifying, so handlers run only after this answer is committed.
            Save();
            if (OnScoreChanged != null)
            {
                OnScoreChanged(this);
            }
        }

        private void HandleNoClick(object sender, EventArgs e)
        {
            Save();
            if (OnScoreChanged != null)
            {
                OnScoreChanged(this);
            }
        }
        public int GetScore()
        {
            if (m_yes.Checked)
                return ScoreSectionItem.Score1;
            return 0;
        }
        /// <summary>
        /// Upserts the detail row keyed by item Id and VisitId. A NO click stores 0 rather than
        /// deleting the row.
        /// </summary>
        void Save()
        {
            using (eMedDBContext ctx = new eMedDBContext())
            {
                ScoreEncounterDetail detail = ctx.DB.ScoreEncounterDetails.Where(i => i.SectionItemId == ScoreSectionItem.Id && i.VisitId == VisitId).FirstOrDefault();
                if (detail == null)
                {
                    detail = new ScoreEncounterDetail();
                    detail.SectionItemId = ScoreSectionItem.Id;
                    detail.VisitId = VisitId;
                    ctx.DB.ScoreEncounterDetails.Add(detail);
                }
                detail.Score1 = GetScore();
                ctx.Commit();
            }

        }
        /// <summary>
        /// Raised with the clicked question after its answer has been committed.
        /// </summary>
        public event ScoreChangedHandler OnScoreChanged;
        public delegate void ScoreChangedHandler(VDIQuestion q);

    }
}
