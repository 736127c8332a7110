/*
 * Shows a visit's DAPSA total and keeps its stored copy current. InitAll reads the ScoreDAPSA row
 * whose VisitId equals EncounterId. ShowDAPSA then adds its five component values into the
 * read-only text box, SaveScore writes the same sum back to final_dapsa_score, and InitColor
 * highlights the matching activity band. The linked header control is refreshed only after that
 * commit, so it reads the new total.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    public partial class DAPSAFinal : UserControl
    {
        /// <summary>
        /// Optional; when it is set, InitAll refreshes it last.
        /// </summary>
        public DAPSAHeaderWithChart DAPSAHeaderWithChart { get; set; }
        public DAPSAFinal()
        {
            InitializeComponent();

            
           

        }
        public long EncounterId { get; set; }
        public void InitAll()
        {
            ScoreDAPSA m_ScoreDAPSA = null;
            using (var context = new eMedDBContext())
            {
                eMedEntities context2 = context.DB;
                m_ScoreDAPSA = context2.ScoreDAPSAs.Where(i => i.VisitId == EncounterId).FirstOrDefault();


            }
            ShowDAPSA(m_ScoreDAPSA);

            //Chart Init:

            if (this.DAPSAHeaderWithChart != null)
            {
                this.DAPSAHeaderWithChart.InitAll();
            }
        }
        void ShowDAPSA(ScoreDAPSA  dapsa)
        {
            // If the visit has no saved row, the box, the band colours and the database are all
            // left untouched.
            if (dapsa == null)
                return;

            // Tender joints, swollen joints, CRP, joint pain and the rheumatic disease average are
            // added as decimals, with joint_pain cast to decimal.
            m_dapsafinalscore.Text = (dapsa.tender_joint_value + dapsa.swollen_joint_value + dapsa.crp_value + (decimal)dapsa.joint_pain + dapsa.rheumatic_disease_average).ToString();
            SaveScore();

            this.InitColor();

        }

        private void InitColor()
        {
            try
            {
                // The total is rounded before banding, so 14.6 gives 15 and lights the moderate
                // label, while 14.4 gives 14 and lights low. If parsing throws, the catch leaves
                // the previous colours in place.
                int Result = (int)Math.Round(double.Parse(m_dapsafinalscore.Text.Trim()), 0);

                // All four labels are reset to black first, so after repeated calls at most one
                // band stays red.
                m_high.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                m_low.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;

                m_moderate.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                m_remi.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;

                if (Result >= 0 && Result <= 4)
                {
                    m_remi.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
                }
                if (Result > 4 && Result <= 14)
                {
                    m_low.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
                }
                if (Result > 14 && Result <= 28)
                {
                    m_moderate.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
                }
                if (Result > 28)
                {
                    m_high.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
                }

            }
            catch (Exception)
            {

            }
        }
        
        private void SaveScore()
        {
           
            ScoreDAPSA mScore = null;
            using (var context = new eMedDBContext())
            {
                eMedEntities context2 = context.DB;
                mScore = context2.ScoreDAPSAs.Where(i => i.VisitId == EncounterId).FirstOrDefault();

                // The patient id comes from the ConsultFiles row whose Id is the visit id, and it
                // is used only when a new score row is created.
                long mpatID = context2.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;

                if (mScore == null)
                {
                    mScore = new ScoreDAPSA();
                    mScore.VisitId = EncounterId;
                    mScore.PatientId = mpatID;
                    context2.ScoreDAPSAs.Add(mScore);
                   
                 }
                // The sum is recomputed from the row loaded in this context and then committed, so
                // it matches the text shown by ShowDAPSA.
                mScore.final_dapsa_score =calculateFinalDapsaScore(mScore);
                
                context.Commit();
            }
        }

        private decimal calculateFinalDapsaScore(ScoreDAPSA  dapsa)
        {
            return dapsa.swollen_joint_value + dapsa.tender_joint_value + dapsa.crp_value + (decimal)dapsa.joint_pain + dapsa.rheumatic_disease_average;
        }
    }
}
