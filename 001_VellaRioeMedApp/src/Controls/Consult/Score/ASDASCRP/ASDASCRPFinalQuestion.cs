/*
 * Fetches the C-reactive protein lab value for an encounter, shows it read-only, and stores it in
 * that visit's ASDAS-CRP row along with a recomputed total. InitAll must run after EncounterId and
 * Parent are set. It caches the lab value in crpTest, which CalculateScore later saves through
 * Save. Both InitAll and any change to the text box call Parent.ScoreChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;
namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASCRP
{
    public partial class ASDASCRPFinalQuestion : UserControl
    {
        public long EncounterId { get; set; }
        public ASDASCRPMain Parent { get; set; }
        private double crpTest { get; set; }
        public ASDASCRPFinalQuestion()
        {
            InitializeComponent();
        }

        public void InitAll()
        {
            using (var emed = new eMedDBContext())
            {
                // crpTest, not the read-only text box, is the value that CalculateScore saves.
                crpTest = ScoreLabHelper.GetCRP(emed, EncounterId);
                m_CRP_final.Text = crpTest.ToString() ?? "";
            }
            Parent.ScoreChanged();
        }

        private void HandleOnCrpChanged(object sender, EventArgs e)
        {
            Parent.ScoreChanged();
        }
        public void CalculateScore()
        {
            try
            {
                
                Save(crpTest);
            }
            catch (Exception)
            {
                // If saving fails, the box is cleared, which fires HandleOnCrpChanged, and a value
                // of 0 is saved instead.
                m_CRP_final.Text = "";
                Save(0);
            }
        }

        private decimal GetScore(eMedDBContext emed, eMedDB.Model.ScoreASDASCRP crp)
        {
            // The total is the sum of five mapper values, one per answer, using whatever pain,
            // stiffness, spondylitis and swelling answers the row already holds.
            double score = ScoreCRPMapper.GetCRPMain(crp.CReactiveProtien) + ScoreCRPMapper.GetPainMain(crp.Pain) + ScoreCRPMapper.GetStiffnessMain(crp.Stiffness) + ScoreCRPMapper.GetGlobalMain(crp.Spondylitis) + ScoreCRPMapper.GetPeripheralMain(crp.Swelling);
            return (decimal)score;
        }

        private void Save(double val)
        {

            using (var emed = new eMedDBContext())
            {
                eMedDB.Model.ScoreASDASCRP asdasCrp = emed.DB.ScoreASDASCRPs.Where(i => i.VisitId == this.EncounterId).FirstOrDefault();
                var patientId = emed.DB.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;

                if (asdasCrp == null)
                {
                    asdasCrp = new eMedDB.Model.ScoreASDASCRP();
                    asdasCrp.VisitId = EncounterId;
                    asdasCrp.PatientId = patientId;
                    emed.DB.ScoreASDASCRPs.Add(asdasCrp);
                }
                // This must come before GetScore, which reads CReactiveProtien from the row.
                asdasCrp.CReactiveProtien = (decimal)val;
                asdasCrp.CRP = GetScore(emed, asdasCrp);
                emed.Commit();
            }
        }

    }

}
