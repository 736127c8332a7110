/*
 * Draws a patient's saved score totals as a line chart. UpdateChart() finds the patient of
 * VisitId, reads that patient's saved ScoreType totals and passes them to UpdateChart(points),
 * which can also be called directly with ready data. That overload keeps a date-sorted list in
 * _points and invalidates the control. OnPaint then draws the title, a five-line grid scaled to
 * the values, the joined points, and value and date labels thinned to fit the width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    /// <summary>
    /// Line chart of a score over the patient's visits, oldest first, one point per visit.
    /// </summary>
    public partial class ScoreChart : UserControl
    {
        /// <summary>
        /// Kept in VisitDate order and never null, because UpdateChart(points) swaps a null
        /// argument for an empty list.
        /// </summary>
        private List<ChartView> _points = new List<ChartView>();

        public ScoreChart()
        {
            InitializeComponent();
            // Double buffering stops flicker on the full redraw. ResizeRedraw repaints on every
            // resize, since all positions come from Width and Height.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public string ScoreType { get; set; }

        public long VisitId { get; set; }

        /// <summary>
        /// Reads the ScoreType totals saved per visit (ScoreSectionEncounters) for every visit of
        /// the patient of VisitId.
        /// </summary>
        public void UpdateChart()
        {
            var points = new List<ChartView>();
            // With no visit or no score type, the chart is cleared instead of queried.
            if (VisitId > 0 && !string.IsNullOrEmpty(ScoreType))
            {
                using (var ctx = new eMedDBContext())
                {
                    var db = ctx.DB;
                    var visit = db.ConsultFiles.Where(i => i.Id == VisitId).FirstOrDefault();
                    if (visit != null)
                    {
                        long pat = visit.P_id;
                        string type = ScoreType;
                        // The join gives each saved total the date of its visit. Filtering on the
                        // patient id takes in all of the patient's visits, not only VisitId.
                        points = db.ScoreSectionEncounters
                            .Join(db.ConsultFiles, x => x.VisitId, y => y.Id, (x, y) => new { x, y })
                            .Where(i => i.y.P_id == pat && i.x.ScoreType == type)
                            .Select(i => new ChartView { VisitDate = i.y.Consult_Date, Score = i.x.Score })
                            .OrderBy(i => i.VisitDate).ToList();
                    }
                }
            }
            UpdateChart(points);
        }

        public void UpdateChart(List<ChartView> points)
        {
            // Sorted again, so lists passed in directly are ordered too.
            _points = points == null ? new List<ChartView>() : points.OrderBy(i => i.VisitDate).ToList();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(BackColor);
            using (var titleFont = new Font(Font, FontStyle.Bold))
            {
                g.DrawString((ScoreType ?? "Score") + " history", titleFont, Brushes.Black, 4, 2);
            }

            // The margins leave room for the axis and date labels. A 400 by 180 control gives a
            // plot at (40, 22) sized 348 by 128.
            var plot = new Rectangle(40, 22, Width - 52, Height - 52);
            if (plot.Width < 20 || plot.Height < 20) return;
            if (_points.Count == 0)
            {
                g.DrawString("No previous scores", Font, Brushes.Gray, plot.Left, plot.Top + plot.Height / 2 - Font.Height / 2);
                return;
            }

            // The range always includes 0. For example, scores 2 and 5 give min 0 and max 5, which
            // the headroom step below raises to 5.5.
            double max = Math.Max(_points.Max(p => p.Score), 0);
            double min = Math.Min(_points.Min(p => p.Score), 0);
            // A series with no spread, such as only zeros, gets max = min + 1, so the y mapping
            // never divides by zero.
            if (max - min < 1e-9) max = min + 1;
            max += (max - min) * 0.1;

            using (var gridPen = new Pen(Color.Gainsboro))
            {
                // Five grid lines split the range into quarters, and each is labeled with its
                // value rounded to one decimal.
                for (int i = 0; i <= 4; i++)
                {
                    double v = min + (max - min) * i / 4;
                    float y = plot.Bottom - (float)(plot.Height * i / 4.0);
                    g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                    string label = Math.Round(v, 1).ToString();
                    var size = g.MeasureString(label, Font);
                    g.DrawString(label, Font, Brushes.DimGray, plot.Left - size.Width - 2, y - size.Height / 2);
                }
            }
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            int n = _points.Count;
            var pts = new PointF[n];
            float labelWidth = g.MeasureString("00/00/00", Font).Width + 4;
            // The end points are inset by half a label width, capped at a quarter of the plot, so
            // their centered date labels stay inside the plot.
            float inset = Math.Min(labelWidth / 2, plot.Width / 4f);
            for (int i = 0; i < n; i++)
            {
                // A single point is centered. Otherwise points are evenly spaced: a width of 348
                // with an inset of 25 puts 3 points at x = 65, 214 and 363.
                float x = n == 1 ? plot.Left + plot.Width / 2f : plot.Left + inset + (plot.Width - 2 * inset) * i / (float)(n - 1);
                float y = plot.Bottom - (float)((_points[i].Score - min) / (max - min) * plot.Height);
                pts[i] = new PointF(x, y);
            }

            // Only every step-th point gets labels, so labels don't overlap. For example, 20
            // points with a 50 pixel label on a 348 pixel plot give step 3.
            int step = Math.Max(1, (int)Math.Ceiling(n * labelWidth / Math.Max(plot.Width, 1)));
            using (var linePen = new Pen(Color.SteelBlue, 2f))
            {
                if (n > 1) g.DrawLines(linePen, pts);
                for (int i = 0; i < n; i++)
                {
                    g.FillEllipse(Brushes.SteelBlue, pts[i].X - 3, pts[i].Y - 3, 6, 6);
                    // The last point is always labeled, even when it falls between steps.
                    if (i % step != 0 && i != n - 1) continue;
                    string value = Math.Round(_points[i].Score, 2).ToString();
                    var vs = g.MeasureString(value, Font);
                    g.DrawString(value, Font, Brushes.Black, pts[i].X - vs.Width / 2, pts[i].Y - vs.Height - 2);
                    string date = _points[i].ScoreLabel;
                    var ds = g.MeasureString(date, Font);
                    g.DrawString(date, Font, Brushes.DimGray, pts[i].X - ds.Width / 2, plot.Bottom + 3);
                }
            }
        }
    }
}
