/*
 * Shows the PASI score for one visit and charts all stored PASI scores of that visit's patient by
 * consult date. InitAll reads EncounterId, so set it before calling. Each call opens a fresh
 * database context, fills the label, then hands the sorted series to the chart.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;


namespace VellaRio.eMedApp.Controls.Consult.Score.PASI
{
    public partial class PASIHeaderWithChart : UserControl
    {
        public PASIHeaderWithChart()
        {
            InitializeComponent();


        }
        public long EncounterId { get; set; }

        public void InitAll()
        {
            using (var context = new eMedDBContext())
            {
                var eMedDB = context.DB;

                //chart components
                var res = eMedDB.ScorePASIs.FirstOrDefault(i => i.VisitId == this.EncounterId);
                if (res != null)
                {
                    // Plain concatenation uses the score's default string form, not the
                    // two-decimal text the designer starts with.
                    m_pasiScore.Text = "PASI Score = "+res.final_pasi_score;
                }
                else
                    m_pasiScore.Text = "PASI Score = 0";
                long pat = eMedDB.ConsultFiles.Where(i => i.Id == this.EncounterId).FirstOrDefault().P_id;
                // Joining each PASI row to its consult file and filtering on the patient gathers
                // scores from every visit of that patient, sorted oldest first.
                var results = eMedDB.ScorePASIs
               .Join(eMedDB.ConsultFiles,
                   x => x.VisitId,
                   y => y.Id,
                   (x, y) => new { x, y }).Where(i => i.y.P_id == pat)
               .Select(i => new ChartView() { VisitDate = i.y.Consult_Date, Score = (Double)i.x.final_pasi_score })
               .OrderBy(i => i.VisitDate)
               .ToList();

                scoreChart2.ScoreType = "PASI";
                scoreChart2.VisitId = this.EncounterId;
                scoreChart2.UpdateChart(results);

                scoreChart2.Update();
            }
        }
    }
}
