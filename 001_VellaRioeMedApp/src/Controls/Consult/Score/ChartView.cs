/*
 * Holds one chart point, a visit date and its score, whose label shows only the date, using the
 * current culture's separator.
 */
using System;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public class ChartView
    {
        public DateTime VisitDate { get; set; }
        public double Score { get; set; }

        public string ScoreLabel
        {
            get
            {
                return VisitDate.ToString("dd/MM/yy");
            }
        }
    }
}
