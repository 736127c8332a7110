/*
 * Draws a horizontal bar chart counting appointments per status from StartDate up to, but not
 * including, EndDate. Start loads once and starts a timer; each tick reloads, at the designer's
 * 60000 ms interval. Every load replaces _bars whole and invalidates the control, and OnPaint
 * draws only from _bars. Any exception during a load leaves an empty list, so the chart shows a
 * total of 0 and no bars.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Consult.Charts
{
    /// <summary>
    /// Bars of the appointments from StartDate (inclusive) to EndDate (exclusive), one per
    /// appointment status. Start loads them and reloads every minute.
    /// </summary>
    public partial class ApointmentChart : UserControl
    {
        /// <summary>
        /// Status name and count pairs in status Sequence order, with an optional "Other" pair at
        /// the end.
        /// </summary>
        private List<KeyValuePair<string, int>> _bars = new List<KeyValuePair<string, int>>();

        public ApointmentChart()
        {
            InitializeComponent();
            // Double-buffered user painting that also redraws on resize, so bars rescale without
            // flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            m_timer.Tick += (s, e) => LoadCounts();
        }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public void Start()
        {
            LoadCounts();
            m_timer.Start();
        }

        private void LoadCounts()
        {
            try
            {
                // Both dates are read once, so this load uses one fixed range even if the
                // properties change meanwhile.
                DateTime start = StartDate, end = EndDate;
                using (var ctx = new eMedDBContext())
                {
                    var db = ctx.DB;
                    var counts = db.AppointmentEntries
                        .Where(a => a.APPOINT_DATE >= start && a.APPOINT_DATE < end)
                        .GroupBy(a => a.AptStatusMasterId)
                        .Select(g => new { Status = g.Key, Count = g.Count() }).ToList();
                    var statuses = db.AptStatusMasters.OrderBy(s => s.Sequence).ToList();
                    // A status with no appointments still gets a bar, because the Sum over no
                    // matches is 0.
                    var bars = statuses.Select(s => new KeyValuePair<string, int>(s.Name,
                        counts.Where(c => c.Status == s.Id).Sum(c => c.Count))).ToList();
                    // Counts whose status id matches no status row are merged into a single
                    // "Other" bar, shown only when above 0.
                    int other = counts.Where(c => !statuses.Any(s => s.Id == c.Status)).Sum(c => c.Count);
                    if (other > 0) bars.Add(new KeyValuePair<string, int>("Other", other));
                    _bars = bars;
                }
            }
            catch (Exception)
            {
                // On failure the chart empties rather than keeping stale counts.
                _bars = new List<KeyValuePair<string, int>>();
            }
            // The repaint runs after both success and failure.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.Clear(BackColor);
            int total = _bars.Sum(b => b.Value);
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                g.DrawString("Appointments : " + total, bold, Brushes.Black, 4, 2);
            }
            if (_bars.Count == 0) return;

            int top = 20;
            // Rows share the height below the title but are clamped between 8 and 18 px. With
            // height 172 and 5 bars, (172-24)/5 = 29, which becomes 18; with 20 bars the result 7
            // becomes 8, and rows can run past the bottom.
            int rowHeight = Math.Max(8, Math.Min(18, (Height - top - 4) / _bars.Count));
            float labelWidth = _bars.Max(b => g.MeasureString(b.Key ?? "", Font).Width) + 8;
            // 40 px are kept on the right for the value text.
            float barSpace = Width - labelWidth - 40;
            // The floor of 1 avoids dividing by zero when every count is 0.
            int max = Math.Max(1, _bars.Max(b => b.Value));
            for (int i = 0; i < _bars.Count; i++)
            {
                float y = top + i * rowHeight;
                g.DrawString(_bars[i].Key ?? "", Font, Brushes.DimGray, 4, y);
                // Bars scale to the largest count: with barSpace 100, value 3 and max 6 the bar is
                // 50 px. A control too narrow for its labels gives width 0.
                float w = barSpace > 0 ? barSpace * _bars[i].Value / max : 0;
                g.FillRectangle(Brushes.SteelBlue, labelWidth, y + 2, w, rowHeight - 4);
                g.DrawString(_bars[i].Value.ToString(), Font, Brushes.Black, labelWidth + w + 3, y);
            }
        }
    }
}
