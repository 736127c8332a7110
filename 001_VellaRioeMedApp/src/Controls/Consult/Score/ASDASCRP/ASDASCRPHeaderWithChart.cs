/*
 * Shows the saved ASDAS-CRP score for one visit and charts that score across all of the patient's
 * visits. InitAll reads EncounterId, so set it first; each call opens a fresh context, rereads
 * everything and replaces the label text and chart data.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASCRP
{
    public partial class ASDASCRPHeaderWithChart : UserControl
    {
        public ASDASCRPHeaderWithChart()
        {
            InitializeComponent();
        }

        public long EncounterId { get; set; }

        public void InitAll()
        {
            using (var dbContext = new eMedDBContext())
            {
                var model = dbContext.DB;

                // Takes the first score row saved for this visit, if there is one.
                var fasdascrpQues = model.ScoreASDASCRPs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                // Without a saved row for this visit the label shows "Score = 0.00".
                if (fasdascrpQues != null)
                {
                    m_asdasCRPScore.Text = "ASDAS CRP Score = " + (fasdascrpQues.CRP).ToString();
                }
                else
                {
                    m_asdasCRPScore.Text = "Score = 0.00";
                }

                // Assumes a ConsultFiles row whose Id equals EncounterId exists, and reads its
                // patient id from that row.
                long pat = model.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;
                // Joins every score row to its consult, keeps those of this patient, and sorts
                // them by consult date, oldest first.
                var all = (from x in model.ScoreASDASCRPs
                           join y in model.ConsultFiles on x.VisitId equals y.Id
                           where y.P_id == pat
                           select new ChartView { Score = (double)x.CRP, VisitDate = y.Consult_Date }).OrderBy(i => i.VisitDate).ToList();

                scoreChart2.ScoreType = "ASDASCRP";
                scoreChart2.VisitId = EncounterId;
                scoreChart2.UpdateChart(all);
                scoreChart2.Update();
            }
        }
    }
}
