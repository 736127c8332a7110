/*
 * Shows a visit's stored DAPSA total and charts that patient's DAPSA history. InitAll reads
 * final_dapsa_score for EncounterId into the label. It then joins ScoreDAPSAs to ConsultFiles on
 * visit id, keeps the rows for the same patient and passes them to scoreChart2 ordered by consult
 * date.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Web;
using Newtonsoft.Json;
using VellaRio.eMedDB.Model;
using VellaRio.eMedDB;


namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    public partial class DAPSAHeaderWithChart : UserControl
    {
        public DAPSAHeaderWithChart()
        {
            InitializeComponent();
        }
        public long EncounterId { get; set; }

        public void InitAll()
        {

            using (var context = new eMedDBContext())
            {
                eMedEntities context2 = context.DB;
                ScoreDAPSA m_ScoreDAPSA = context2.ScoreDAPSAs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                if (m_ScoreDAPSA != null)
                {
                    // If the visit has no row, the label keeps its previous text.
                    m_dapsaScore.Text = "DAPSA Score = " + m_ScoreDAPSA.final_dapsa_score + "";

                }

                long mpatID = context2.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;
                var consultlist = (from x in context2.ScoreDAPSAs
                                   join y in context2.ConsultFiles on x.VisitId equals y.Id
                                   where y.P_id == mpatID
                                   select new {
                                       x,y}).ToList();
                                   


                // Each point pairs the decimal score, cast to double, with its consult date, and
                // the points are sorted in ascending date order.
                var list = consultlist.Select(i => new ChartView() { Score = (double)i.x.final_dapsa_score, VisitDate = i.y.Consult_Date }).OrderBy(i => i.VisitDate).ToList();
                // The type and visit id are set before UpdateChart receives the points.
                this.scoreChart2.ScoreType = "DAPSA";
                this.scoreChart2.VisitId = EncounterId;
                this.scoreChart2.UpdateChart(list);
                this.scoreChart2.Update();

            }





        }
    }
}
