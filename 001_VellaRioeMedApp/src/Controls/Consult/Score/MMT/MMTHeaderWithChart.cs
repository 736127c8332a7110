/*
 * Loads one encounter's MMT scores into two labels and fills two charts with the patient's score
 * history over all visits. The host sets EncounterId and then calls InitAll, which opens its own
 * database context for the call. A row whose MMT24 value is 0 is treated as an MMT8 result, and a
 * row whose MMT8 value is 0 as an MMT24 result.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System.Data.Entity;

namespace VellaRio.eMedApp.Controls.Consult.Score.MMT
{
    public partial class MMTHeaderWithChart: UserControl
    {
        /// <summary>
        /// The consult file id whose scores are shown. It must be set before InitAll is called.
        /// </summary>
        public long EncounterId { get; set;}
        public MMTHeaderWithChart()
        {
            InitializeComponent();
        }

        public void InitAll()
        {
            using (var ctx = new eMedDBContext())
            {
                var cdb = ctx.DB;
                // scr1 has a zero MMT8, so it feeds the MMT24 label. scr2 feeds the MMT8 label.
                var scr1 = cdb.ScoreMMTs.Where(i => i.VisitId == EncounterId
                    && i.score_mmt8 == 0)
                    .FirstOrDefault();
                var scr2 = cdb.ScoreMMTs.Where(i => i.VisitId == EncounterId
                    && i.score_mmt24 == 0)
                    .FirstOrDefault();
                // With no matching row the label shows its designer text.
                if (scr2 != null)
                {
                    m_mmt8Score.Text = "MMT8 = " + scr2.score_mmt8.ToString();
                }
                else
                {
                    m_mmt8Score.Text = "MMT8 = 0.00";
                }
                if (scr1 != null)
                {
                    m_mmt24Score.Text = "MMT24 = " + scr1.score_mmt24.ToString();
                }
                else
                {
                    m_mmt24Score.Text = "MMT24 = 0.00";
                }
                // The patient of this encounter limits both history queries to that patient's
                // visits.
                var pat = cdb.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;

                // Each score is joined to its consult file to get the visit date, ordered oldest
                // first, and read with ToList while the context is still open.
                var hx1 = cdb.ScoreMMTs.Join(cdb.ConsultFiles,
                     x => x.VisitId, y => y.Id, (x, y) => new { x, y }).Where(i => i.y.P_id == pat && i.x.score_mmt24 == 0)
                       .Select(i => new ChartView { 
                            VisitDate = i.y.Consult_Date,
                            Score = (double)i.x.score_mmt8 
                       }).OrderBy(i => i.VisitDate).ToList();

                var hx2 = cdb.ScoreMMTs.Join(cdb.ConsultFiles,
                    x => x.VisitId, y => y.Id, (x, y) => new { x, y }).Where(i => i.y.P_id == pat && i.x.score_mmt8 == 0)
                      .Select(i => new ChartView { 
                            VisitDate = i.y.Consult_Date,
                            Score = (double)i.x.score_mmt24}).OrderBy(i => i.VisitDate).ToList();
                // Chart 1 plots MMT8 and chart 2 plots MMT24. Update repaints each chart at once.
                scoreChart1.ScoreType = "MMT8";
                scoreChart1.VisitId = EncounterId;
                scoreChart1.UpdateChart(hx1);
                scoreChart1.Update();
                scoreChart2.ScoreType = "MMT24";
                scoreChart2.VisitId = EncounterId;
                scoreChart2.UpdateChart(hx2);
                scoreChart2.Update();
            }
        }
    }
}
