/*
 * Shows one question row with buttons for answers 0 to 3 and restores a saved answer from its
 * ScoreEncounterDetail. On each click it saves the selected value for this visit and item, then
 * asks its owning HAQ2ScoreSection to recompute.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.HAQ2
{
    public partial class HAQ2Question : UserControl
    {
        public HAQ2Question()
        {
            InitializeComponent();
        }

        public long VisitId { get; set; }

        public ScoreSectionItem ScoreSectionItem { get; set; }

        public HAQ2ScoreSection Section { get; set; }

        public string IndexText 
        {
            set 
            {
                m_indexText.Text = value;
            }
        }

        public ScoreEncounterDetail ScoreEncounterDetail { get; set; }


        private void ResetButton() 
        {
            m_zero.Checked = false;
            m_one.Checked = false;
            m_two.Checked = false;
            m_three.Checked = false;
        }


        public void InitAll() 
        {
            this.m_questionText.Text = ScoreSectionItem.Name;
            ResetButton();

            // An item whose Score1 is 1 shows only the 2 button, so it can be answered with 2 or
            // left empty.
            if (ScoreSectionItem.Score1 == 1)
            {
                m_zero.Visible = false;
                m_one.Visible = false;
                m_three.Visible = false;
            }


            // With no saved detail the buttons stay cleared and the section is not recalculated
            // from here.
            if (ScoreEncounterDetail == null)
            {
                return;
            }

            
            // Score1 is compared against whole numbers, so a stored value such as -1 or 1.5 leaves
            // every button unchecked.
            if (ScoreEncounterDetail.Score1 == 0)
            {
                m_zero.Checked = true;
            }
            if (ScoreEncounterDetail.Score1 == 1)
            {
                m_one.Checked = true;
            }
            if (ScoreEncounterDetail.Score1 == 2)
            {
                m_two.Checked = true;
            }
            if (ScoreEncounterDetail.Score1 == 3)
            {
                m_three.Checked = true;
            }


            // Section must be set before InitAll is called, because this call runs up through the
            // section to its parent's total.
            Section.CalculateScore();
        }


        private void ZeroClicked(object sender, EventArgs e)
        {
            OnButtonClick((KryptonCheckButton)sender);
        }
        private void OneClicked(object sender, EventArgs e) 
        {
            OnButtonClick((KryptonCheckButton)sender);
        }
        private void TwoCLicked(object sender, EventArgs e) 
        {
            OnButtonClick((KryptonCheckButton)sender);
        }
        private void ThreeCLicked(object sender, EventArgs e) 
        {
            OnButtonClick((KryptonCheckButton)sender);
        }


        private void SaveScore()
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                var db = context.DB;
                var ed = db.ScoreEncounterDetails.Where(i => i.VisitId == VisitId && i.SectionItemId == ScoreSectionItem.Id).FirstOrDefault();
                // A missing row, or one whose Id is 0, is replaced by a new row keyed by this
                // visit and item.
                if (ed == null || ed.Id == 0)
                {
                    ed = new ScoreEncounterDetail();
                    ed.VisitId = VisitId;
                    ed.SectionItemId = ScoreSectionItem.Id;
                    db.ScoreEncounterDetails.Add(ed);
                }

                // GetScore returns -1 when no button is checked, so clearing an answer stores -1
                // instead of deleting the row.
                ed.Score1 = (double)GetScore();
                context.Commit();
            }
        }

        
        private void OnButtonClick(KryptonCheckButton bt) 
        {
            // The clicked button's state is read, all four buttons are cleared and that one state
            // is put back, so at most one button stays checked. The new value is saved before the
            // section recomputes from the buttons.
            bool state = bt.Checked;
            ResetButton();
            bt.Checked = state;
            SaveScore();
            Section.CalculateScore();
        }


        /// <summary>
        /// Checks the buttons in order from zero to three and returns the first checked value, or
        /// -1 when none is checked.
        /// </summary>
        public int GetScore() 
        {
            if (m_zero.Checked)
            {
                return 0;
            }
            if (m_one.Checked)
            {
                return 1;
            }
            if (m_two.Checked)
            {
                return 2;
            }
            if (m_three.Checked)
            {
                return 3;
            }

            return -1;
        }
    }
}
