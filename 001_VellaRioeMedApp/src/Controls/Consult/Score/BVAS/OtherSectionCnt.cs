/*
 * Builds numbered rows of free text with major, new/worse and persistent boxes, loads saved
 * entries into them, and reads them back by row number. The constructor's details only decide how
 * many rows Init creates. Their values reach the screen through SetValues, which must come after
 * Init because it only fills rows that exist. New/worse and persistent clear each other when
 * checked, while major is independent.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    /// <summary>
    /// The BVAS/WG "Other" items: free text, each marked major or minor and new/worse or persistent.
    /// Rows are numbered from 1 (ScoreBVASOtherDetail.OtherIndex).
    /// </summary>
    public partial class OtherSectionCnt : UserControl
    {
        /// <summary>
        /// At least this many rows are shown, even when there are no saved entries.
        /// </summary>
        private const int MinRows = 4;

        private class Row
        {
            public int Index;
            public KryptonTextBox Text;
            public KryptonCheckBox Major, NewWorst, Persistent;
        }

        private readonly List<ScoreBVASOtherDetail> _details;
        private readonly List<Row> _rows = new List<Row>();

        public OtherSectionCnt(List<ScoreBVASOtherDetail> details)
        {
            InitializeComponent();
            _details = details ?? new List<ScoreBVASOtherDetail>();
        }

        public void Init()
        {
            if (_rows.Count > 0) return;
            // Rows run up to the highest saved index: indexes 1, 2 and 6 give 6 rows, while no
            // entries or only indexes 1-3 give 4.
            int count = System.Math.Max(MinRows, _details.Count == 0 ? 0 : _details.Max(i => i.OtherIndex));
            for (int i = 1; i <= count; i++)
            {
                int y = 6 + (i - 1) * 28;
                var row = new Row { Index = i };
                row.Text = new KryptonTextBox { Location = new Point(6, y), Size = new Size(140, 20) };
                row.Major = new KryptonCheckBox { Text = "Major", Location = new Point(152, y + 2) };
                row.NewWorst = new KryptonCheckBox { Text = "New/Worse", Location = new Point(212, y + 2) };
                row.Persistent = new KryptonCheckBox { Text = "Persistent", Location = new Point(296, y + 2) };
                var r = row;
                // Checking one box clears the other; the cleared box's handler then sees it
                // unchecked and does nothing, so no loop follows.
                row.NewWorst.CheckedChanged += (s, e) => { if (r.NewWorst.Checked) r.Persistent.Checked = false; };
                row.Persistent.CheckedChanged += (s, e) => { if (r.Persistent.Checked) r.NewWorst.Checked = false; };
                kryptonPanel1.Controls.AddRange(new Control[] { row.Text, row.Major, row.NewWorst, row.Persistent });
                _rows.Add(row);
            }
            Height = kryptonHeader1.Height + count * 28 + 12;
        }

        public void SetValues(List<ScoreBVASOtherDetail> details)
        {
            foreach (var row in _rows)
            {
                // Entries whose index has no row are ignored, and a null list clears every row.
                var d = details == null ? null : details.FirstOrDefault(i => i.OtherIndex == row.Index);
                row.Text.Text = d == null ? "" : d.OtherText;
                row.Major.Checked = d != null && d.IsMajor;
                row.NewWorst.Checked = d != null && d.IsNew;
                // An entry flagged both new and persistent loads as new/worse only.
                row.Persistent.Checked = d != null && !d.IsNew && d.IsPersistent;
            }
        }

        /// <summary>
        /// One entry per row, blank rows included, so clearing a row is saved too.
        /// </summary>
        public List<ScoreBVASOtherDetail> OtherItems
        {
            get
            {
                // Text is trimmed, so a row containing only spaces reads back as empty.
                return _rows.Select(i => new ScoreBVASOtherDetail
                {
                    OtherIndex = i.Index,
                    OtherText = i.Text.Text.Trim(),
                    IsMajor = i.Major.Checked,
                    IsNew = i.NewWorst.Checked,
                    IsPersistent = i.Persistent.Checked
                }).ToList();
            }
        }
    }
}
