/*
 * Builds a row control for each item of one section, fills it from the matching saved detail, and
 * recounts whenever a row changes. Counts come straight from the rows' check boxes, so the header
 * total, Score and SectionItems reflect what is on screen. A row change updates the header first
 * and then raises NeedsCalculation so the owner can recompute. Init must run before any count is
 * read; until then _rows is empty and every count is zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    /// <summary>
    /// One BVAS/WG section (ScoreBVASSectionMaster) with a row per item; counts its major/minor
    /// items marked new/worse or persistent.
    /// </summary>
    public partial class GeneralCtl : UserControl, IBVASSection
    {
        private readonly ScoreBVASSectionMaster _section;
        private readonly List<ScoreBVASSectionItem> _items;
        private readonly List<ScoreBVASItemDetail> _details;
        private readonly List<BVASItemCtl> _rows = new List<BVASItemCtl>();

        /// <summary>
        /// details holds the visit's saved item rows, or null when the visit has no saved score.
        /// </summary>
        public GeneralCtl(ScoreBVASSectionMaster section, List<ScoreBVASSectionItem> items, List<ScoreBVASItemDetail> details)
        {
            InitializeComponent();
            _section = section;
            _items = items ?? new List<ScoreBVASSectionItem>();
            // Null lists become empty, so Init then builds no rows or renders every row blank.
            _details = details ?? new List<ScoreBVASItemDetail>();
        }

        public event Action NeedsCalculation;

        string IBVASSection.Name
        {
            get { return _section.Name; }
        }

        public void Init()
        {
            kryptonHeader1.Text = (_section.Name ?? "").ToUpper();
            // Calling Init again discards the rows and re-renders them from the saved details,
            // which drops marks that were not saved.
            _rows.Clear();
            kryptonPanel1.Controls.Clear();
            int height = 0;
            foreach (var item in _items.OrderBy(i => i.Sequence))
            {
                var row = new BVASItemCtl();
                row.SectionItem = item;
                kryptonPanel1.Controls.Add(row);
                row.Dock = DockStyle.Bottom;
                // Only the first detail with this item's id is used; if there is none, the row
                // starts unmarked.
                row.Render(_details.Where(i => i.ScoreBVASSectionItemId == item.Id).FirstOrDefault());
                row.Changed += HandleItemChanged;
                _rows.Add(row);
                height += row.Height;
            }
            Height = height + kryptonHeader1.Height + 10;
            ShowCounts();
        }

        private void HandleItemChanged()
        {
            ShowCounts();
            if (NeedsCalculation != null) NeedsCalculation();
        }

        private void ShowCounts()
        {
            var s = Score;
            // Shows the section total in brackets. For example, one major new/worse item and two
            // minor persistent items give 3 + 2 = 5, shown as [5].
            kryptonHeader1.Values.Description = "[" + s.Total + "]";
        }

        public int MajorNewWorst
        {
            get { return _rows.Count(i => i.IsMajor && i.IsNewWorst); }
        }

        public int MinorNewWorst
        {
            get { return _rows.Count(i => !i.IsMajor && i.IsNewWorst); }
        }

        public int MajorPersistent
        {
            get { return _rows.Count(i => i.IsMajor && i.IsPersistent); }
        }

        public int MinorPersistent
        {
            get { return _rows.Count(i => !i.IsMajor && i.IsPersistent); }
        }

        public SectionScore Score
        {
            get { return new SectionScore(MajorNewWorst, MinorNewWorst, MajorPersistent, MinorPersistent); }
        }

        /// <summary>
        /// New detail rows for the marked items; the caller keys them to the score and adds them.
        /// </summary>
        public List<ScoreBVASItemDetail> SectionItems
        {
            get
            {
                // Unmarked rows produce nothing, and because a row cannot be both new/worse and
                // persistent, at most one of IsNew and IsPersistent is true in each detail.
                return _rows.Where(i => i.IsNewWorst || i.IsPersistent)
                    .Select(i => new ScoreBVASItemDetail { ScoreBVASSectionItemId = i.SectionItem.Id, IsNew = i.IsNewWorst, IsPersistent = i.IsPersistent })
                    .ToList();
            }
        }
    }
}
