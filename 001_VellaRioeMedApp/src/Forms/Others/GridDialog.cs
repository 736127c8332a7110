/*
 * Shows one visit's entries in an eMedGrid and, in earlier-visit mode, copies the ticked rows into
 * another visit. Each data binding and the dialog's showing run ApplyBinding, which sets the
 * columns' read-only and visibility state and then calls the OnBindingComplete handlers. OK
 * gathers the ticked key Ids, CopyToCurrent inserts the copies under one commit, and the dialog
 * closes with DialogResult.OK; the close button gives Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Others
{
    /// <summary>
    /// Popup grid of visit entries. For an earlier visit (IsPrevEncounter) the rows ticked in the
    /// "select" column are copied into the current visit on OK; otherwise it only shows them.
    /// </summary>
    public partial class GridDialog : Form
    {
        public delegate void PostBind(DataGridView gridView);

        /// <summary>
        /// Raised after each binding and once more when the dialog is shown, so column settings
        /// made by the handler survive a binding done before it was attached.
        /// </summary>
        public event PostBind OnBindingComplete;

        private readonly long _prevConsultId;
        private readonly long _currConsultId;
        private bool _isPrevEncounter;

        public GridDialog()
        {
            InitializeComponent();
            // A new data source can bring a new set of columns, so the column settings are applied
            // after every binding rather than once.
            eMedGrid1.DataGridView.DataBindingComplete += (s, e) => ApplyBinding();
            // Set through the property so the OK button and the close caption start in browse
            // mode; callers switch it on after construction.
            IsPrevEncounter = false;
        }

        public GridDialog(long prevConsultId, long currConsultId) : this()
        {
            _prevConsultId = prevConsultId;
            _currConsultId = currConsultId;
        }

        public bool IsPrevEncounter
        {
            get { return _isPrevEncounter; }
            set
            {
                _isPrevEncounter = value;
                // OK appears only when copying is possible; otherwise the single button just
                // closes.
                m_okBT.Visible = value;
                m_closeBT.Values.Text = value ? "Cancel" : "Close";
            }
        }

        /// <summary>
        /// Column holding the VisitConcepts Id of each row; it is hidden.
        /// </summary>
        public string KeyColName { get; set; }

        /// <summary>
        /// Concept type given to copied rows; when empty they keep their own type.
        /// </summary>
        public string OtherType { get; set; }

        public List<string> HideCols { get; set; }

        public eMedGrid EMedGrid
        {
            get { return eMedGrid1; }
        }

        private void ApplyBinding()
        {
            var gv = eMedGrid1.DataGridView;
            // In browse mode the whole grid is read-only; in copy mode only the select column can
            // be edited, so the user changes nothing but the ticks.
            gv.ReadOnly = !_isPrevEncounter;
            foreach (DataGridViewColumn col in gv.Columns)
            {
                bool isSelect = string.Equals(col.Name, "select", StringComparison.OrdinalIgnoreCase);
                col.ReadOnly = !isSelect;
                if (isSelect) col.Visible = _isPrevEncounter;
                // The key column is hidden in both modes; its Ids are read only by SelectedKeys.
                if (!string.IsNullOrEmpty(KeyColName) && string.Equals(col.Name, KeyColName, StringComparison.OrdinalIgnoreCase))
                    col.Visible = false;
            }
            if (HideCols != null) eMedGrid1.SetInvisibleCols(HideCols);
            // Handlers run last, so their column changes override the defaults set above.
            if (OnBindingComplete != null) OnBindingComplete(gv);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ApplyBinding();
        }

        private List<long> SelectedKeys()
        {
            var ids = new List<long>();
            var gv = eMedGrid1.DataGridView;
            // Commits a tick box still in edit, so the last click the user made is read with its
            // new value.
            gv.EndEdit();
            DataGridViewColumn selCol = gv.Columns.Cast<DataGridViewColumn>()
                .FirstOrDefault(c => string.Equals(c.Name, "select", StringComparison.OrdinalIgnoreCase));
            // Without a select or key column nothing can be chosen, and the empty list makes OK
            // show its prompt.
            if (selCol == null || string.IsNullOrEmpty(KeyColName)) return ids;
            foreach (DataGridViewRow row in gv.Rows)
            {
                object sel = row.Cells[selCol.Index].Value;
                // Only a cell holding true counts; an unticked, empty or non-bool cell is skipped.
                if (sel is bool && (bool)sel)
                    ids.Add(Convert.ToInt64(row.Cells[KeyColName].Value));
            }
            return ids;
        }

        /// <summary>
        /// Copies the chosen rows of the earlier visit into the current one. An entry the current
        /// visit already has (same item, or same text for free-text entries) is skipped.
        /// </summary>
        private void CopyToCurrent(List<long> ids)
        {
            using (var ctx = new eMedDBContext())
            {
                var db = ctx.DB;
                // Also matching the earlier consult keeps an Id from another visit from being
                // copied, and ordering by Other_no keeps the earlier visit's order in the new
                // numbering.
                var source = db.VisitConcepts.Where(v => ids.Contains(v.Id) && v.Consult_id == _prevConsultId)
                    .OrderBy(v => v.Other_no).ToList();
                // Read once before the loop; copies made in the loop are not in it, which is why
                // added is counted separately.
                var existing = db.VisitConcepts.Where(v => v.Consult_id == _currConsultId).ToList();
                var added = new List<VisitConcept>();
                foreach (var src in source)
                {
                    string type = string.IsNullOrEmpty(OtherType) ? src.Other_type : OtherType;
                    var sameType = existing.Where(v => v.Other_type == type).ToList();
                    // A coded entry (Other_id not 0) is matched by its item and a free-text one by
                    // its remark, in both cases only among entries of the target type.
                    if (src.Other_id != 0 ? sameType.Any(v => v.Other_id == src.Other_id) : sameType.Any(v => v.Other_remark == src.Other_remark))
                        continue;
                    // Other_no follows on from the target type's entries: with 2 existing and 1
                    // already added in this loop, the copy gets 3.
                    var copy = new VisitConcept
                    {
                        Consult_id = _currConsultId,
                        Other_type = type,
                        Other_id = src.Other_id,
                        Other_no = sameType.Count + added.Count(a => a.Other_type == type),
                        Other_remark = src.Other_remark,
                        Other_date = src.Other_date,
                        Other_Todate = src.Other_Todate,
                        Other_Period = src.Other_Period,
                        Other_Field1 = src.Other_Field1,
                        Other_Field2 = src.Other_Field2,
                        Other_Field3 = src.Other_Field3,
                        Other_Field4 = src.Other_Field4,
                        Other_Rate = src.Other_Rate,
                        LastRecord = src.LastRecord,
                        followup_comment = src.followup_comment
                    };
                    added.Add(copy);
                    db.VisitConcepts.Add(copy);
                }
                // All copies are saved by this single commit; an exception before it goes to
                // HandleOkClick, which shows the message and leaves the dialog open.
                ctx.Commit();
            }
        }

        private void HandleOkClick(object sender, EventArgs e)
        {
            try
            {
                var ids = SelectedKeys();
                // An empty selection is thrown so the shared catch shows it and the dialog stays
                // open.
                if (ids.Count == 0)
                    throw new Exception("Please select the entries to copy");
                CopyToCurrent(ids);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleCloseClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
