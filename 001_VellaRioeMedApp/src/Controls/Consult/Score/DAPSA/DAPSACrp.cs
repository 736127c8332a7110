/*
 * Shows the DAPSA score row for one encounter, with its CRP, pain and activity values, and keeps
 * that row in step with the lab CRP result and the patient's own self-assessment. InitAll reads
 * the CRP and self-assessment and compares them with the stored row. It then fills the labels,
 * refreshes the linked DAPSAFinal control, and calls SaveScore if anything differs or no row
 * exists. SaveScore creates or updates the row, commits, and calls InitAll again. EncounterId must
 * be set before InitAll, since every query filters on it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    public partial class DAPSACrp : UserControl
    {
        /// <summary>
        /// CRP from the lab helper, kept between InitAll and SaveScore so the save writes the same
        /// value that was compared.
        /// </summary>
        private double crpTest;
        private int painVal;
        private int globalVal;
        public DAPSAFinal DAPSAFinal { get; set; }
        public DAPSACrp()
        {
            InitializeComponent();
        }

        public long EncounterId { get; set; }

        public void InitAll()
        {
            VellaRio.eMedDB.Model.ScoreDAPSA result = null;
            Boolean IsSave = false;
            using (eMedDBContext conn = new eMedDBContext())
            {
                eMedEntities cdb = conn.DB;
                crpTest = ScoreLabHelper.GetCRP(conn, EncounterId);
                result = cdb.ScoreDAPSAs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                var selfAssmt = cdb.SelfAssmts.Where(i => i.ConsultId == EncounterId
                    && i.IsSelf == true).FirstOrDefault();
                // Both fall back to 0 when there is no self-assessment marked IsSelf or the field
                // is empty.
                globalVal = selfAssmt != null && selfAssmt.Global.HasValue ? selfAssmt.Global.Value : 0;
                painVal = selfAssmt != null && selfAssmt.Pain.HasValue ? selfAssmt.Pain.Value : 0;
                if (result != null)
                {
                    // CRP is rounded to two places before comparing, so a lab value of 1.234
                    // matches a stored 1.23 and does not by itself force a save.
                    if (result.crp_value != (decimal)Math.Round(crpTest, 2))
                    {
                        result.crp_value = (decimal)Math.Round(crpTest, 2);
                        IsSave = true;
                    }
                    // Empty self-assessment fields leave the stored values untouched rather than
                    // counting as a change.
                    if (selfAssmt != null)
                    {
                        if (selfAssmt.Global.HasValue && result.rheumatic_disease_average != selfAssmt.Global.Value)
                        {
                            result.rheumatic_disease_average = selfAssmt.Global.Value;
                            IsSave = true;
                        }

                        if (selfAssmt.Pain.HasValue && result.joint_pain != selfAssmt.Pain.Value)
                        {
                            result.joint_pain = selfAssmt.Pain.Value;
                            IsSave = true;
                        }
                    }
                }
                else
                {
                    // With no row yet, nothing is shown here and SaveScore creates one.
                    IsSave = true;
                }
            }
            // Runs after the context is disposed; with a null row the labels keep their previous
            // text.
            ShowDAPSA(result);
            // DAPSAFinal is refreshed before any save, and again through the InitAll call at the
            // end of SaveScore.
            if (DAPSAFinal != null)
            {
                DAPSAFinal.InitAll();
            }
            if (IsSave)
            {
                SaveScore();
            }
        }

        private void ShowDAPSA(VellaRio.eMedDB.Model.ScoreDAPSA dapsa)
        {
            if (dapsa == null)
            {
                return;
            }
            m_crpVal.Text = dapsa.crp_value.ToString();
            m_painVal.Text = dapsa.joint_pain.ToString();
            m_activityVal.Text = dapsa.rheumatic_disease_average.ToString();
        }

        private void SaveScore()
        {
            VellaRio.eMedDB.Model.ScoreDAPSA dapsa = null;
            using (eMedDBContext conn = new eMedDBContext())
            {
                eMedEntities cdb = conn.DB;
                // The row is read again in a fresh context, because the one InitAll used is
                // already disposed.
                dapsa = cdb.ScoreDAPSAs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                // The consult file supplies the patient id for a new row; it is looked up even
                // when the row already exists.
                var cons1 = cdb.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault();
                var pid = cons1.P_id;
                if (dapsa == null)
                {
                    dapsa = new VellaRio.eMedDB.Model.ScoreDAPSA();
                    dapsa.VisitId = EncounterId;
                    dapsa.PatientId = pid;
                    cdb.ScoreDAPSAs.Add(dapsa);
                }
                // CRP is always overwritten, while the two self-assessment values below are
                // written only when present, so a new row without them keeps the entity's
                // defaults.
                dapsa.crp_value = (decimal)Math.Round(crpTest, 2);
                var selfAssmt = cdb.SelfAssmts.Where(i => i.ConsultId == EncounterId
                    && i.IsSelf == true).FirstOrDefault();
                if (selfAssmt != null && selfAssmt.Global.HasValue)
                {
                    dapsa.rheumatic_disease_average = selfAssmt.Global.Value;
                }
                if (selfAssmt != null && selfAssmt.Pain.HasValue)
                {
                    dapsa.joint_pain = selfAssmt.Pain.Value;
                }
                conn.Commit();
            }
            // The reload compares again; once the committed values match, IsSave stays false and
            // the two methods stop calling each other.
            InitAll();
        }
    }
}
