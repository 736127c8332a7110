/*
 * Shows treatment groups as tree nodes and the treatments of the selected group as an editable
 * grid, with each row's right and left result and remarks stored as one visit concept record. Init
 * sets the headers and concept type, runs the base setup and adds the table columns. It then calls
 * LoadData, which caches groups and treatments once, fills the tree and shows the first group. A
 * node click rebuilds the grid from the cached treatments and the base's concepts, and ColorGrid
 * locks right-hand cells for paired groups. Finishing a cell edit inserts, updates or deletes that
 * row's concept record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedAppData.Enums;
using System.Drawing;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class TreatmentCnt : GroupCntBase, IeMedControl
    {
        /// <summary>
        /// Caches filled by LoadData on first use; later calls reuse them without querying again.
        /// </summary>
        private List<TreatmentGroup> _trGrp = new List<TreatmentGroup>();
        private List<Treatment> _treatment = new List<Treatment>();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Makes the grid editable cell by cell, starting on a keystroke or F2, and wires edits and
        /// node clicks to their handlers.
        /// </summary>
        public TreatmentCnt()
        {
            InitializeComponent();

            this.eMedGrid.DataGridView.ReadOnly = false;
            this.eMedGrid.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.eMedGrid.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;

            eMedGrid.DataGridView.CellEndEdit += new DataGridViewCellEventHandler(HandleAfteredit);
            this.TreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(HandleOnTreeNodeClick);
        }

        private void HandleAfteredit(object sender, DataGridViewCellEventArgs e)
        {
            // Negative row indexes belong to the header row, which holds no treatment.
            if (e.RowIndex < 0) return;
            DataGridViewRow dr = eMedGrid.DataGridView.Rows[e.RowIndex];
            // Unset cells in the bound table hold DBNull, which becomes an empty string here, so
            // an empty conceptid means the row has no saved record yet.
            string treatmentid = dr.Cells["id"].Value.ToString();
            string conceptid = dr.Cells["conceptId"].Value.ToString();
            string left_remarks = dr.Cells["Left Remarks"].Value.ToString();
            string left_Result = dr.Cells["Left Result"].Value.ToString();
            string right_remarks = dr.Cells["Right Remarks"].Value.ToString();
            string right_Result = dr.Cells["Right Result"].Value.ToString();
            VisitConcepts vc = new VisitConcepts();
            if (!string.IsNullOrEmpty(conceptid))
            {
                vc.Id = conceptid;
                using (DomainAPIBase api = new DomainAPIBase())
                {
                    // The record read from the database replaces vc, so the edited values below
                    // are applied on top of its stored fields.
                    vc = api.GetBySql(new VisitConcepts(), "select * from visitconcepts where id=" + conceptid) as VisitConcepts;
                }
            }
            else
            {
                // A new record is tied to this treatment, this control's concept type and the
                // current consult.
                vc.Other_id = treatmentid;
                vc.Other_type = this.OtherType.ToString();
                vc.Consult_id = this.ConsultFile.Id;
            }
            // Field1 to Field4 hold right result, right remarks, left result and left remarks, the
            // same mapping ShowTreatment reads back.
            vc.Other_Field1 = right_Result;
            vc.Other_Field2 = right_remarks;
            vc.Other_Field3 = left_Result;
            vc.Other_Field4 = left_remarks;
            if (string.IsNullOrEmpty(vc.Id))
            {
                // A new row with all four values empty stores nothing.
                if (IsBlank(vc)) return;
                vc.Id = DBContext.RunInsert(vc.GetInsertString());
                // The new id is written back to the row, so the next edit on this row updates
                // instead of inserting again.
                dr.Cells["ConceptId"].Value = vc.Id;

            }
            else
            {
                // Clearing every value deletes the stored record and empties the row's id, so a
                // later entry inserts a fresh one.
                if (IsBlank(vc))
                {
                    DBContext.RunQuery("delete from Visitconcepts where Id=" + conceptid);
                    dr.Cells["ConceptId"].Value = DBNull.Value;
                }
                else
                {
                    DBContext.RunUpdate(vc.GetUpdateString());
                }

            }
        }

        /// <summary>
        /// True only when all four value fields are null or empty; one filled field keeps the
        /// record.
        /// </summary>
        private bool IsBlank(VisitConcepts vc)
        {
            return string.IsNullOrEmpty(vc.Other_Field1) &&
                   string.IsNullOrEmpty(vc.Other_Field2) &&
                   string.IsNullOrEmpty(vc.Other_Field3) &&
                   string.IsNullOrEmpty(vc.Other_Field4);
        }
        private void HandleOnTreeNodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ShowTreatment(e.Node.Tag as TreatmentGroup);
        }
        /// <summary>
        /// Columns are added after base.Init and before LoadData, since the first ShowTreatment
        /// call fills these columns.
        /// </summary>
        public new void Init()
        {
            GroupHeader = "Treatment Group";
            RecordHeader = "Treatment Information";
            OtherType = VisitConceptType.Treatment.ToString();
            base.Init();
            ConceptTable.Columns.Add("Id");
            ConceptTable.Columns.Add("IsPair");
            ConceptTable.Columns.Add("ConceptID");
            ConceptTable.Columns.Add("Treatment");
            ConceptTable.Columns.Add("Right Result");
            ConceptTable.Columns.Add("Right Remarks");
            ConceptTable.Columns.Add("Left Result");
            ConceptTable.Columns.Add("Left Remarks");
            LoadData();
        }
        private void ShowTreatment(TreatmentGroup tg)
        {
            if (tg == null) return;
            // Concepts are reloaded on every group change before being matched to treatments.
            LoadConcepts();
            // Only the chosen group's treatments are listed, sorted by DisplayOrder.
            List<Treatment> treatments = _treatment.Where(x => x.TreatmentGroupId == tg.Id).
                                                    OrderBy(x => x.DisplayOrder).ToList();
            ConceptTable.Rows.Clear();
            foreach (var tr in treatments)
            {
                DataRow dr = ConceptTable.NewRow();
                dr["Id"] = tr.Id;
                dr["Treatment"] = tr.Name;
                dr["IsPair"] = tg.Ispair;
                // Expects at most one concept per treatment; SingleOrDefault throws if two match
                // the same Other_id.
                VisitConcepts vc = Concepts.Where(x => x.Other_id == tr.Id).SingleOrDefault();
                if (vc != null)
                {
                    // DataTable column lookup ignores case, so "conceptid" reaches the ConceptID
                    // column.
                    dr["conceptid"] = vc.Id;
                    dr["Right Result"] = vc.Other_Field1;
                    dr["Right Remarks"] = vc.Other_Field2;
                    dr["Left Result"] = vc.Other_Field3;
                    dr["Left Remarks"] = vc.Other_Field4;
                }
                ConceptTable.Rows.Add(dr);
            }
            eMedGrid.DataGridView.DataSource = ConceptTable;
            // Id, ConceptId and IsPair stay in the rows for the edit handler and ColorGrid but are
            // hidden from view.
            eMedGrid.SetInvisibleCols(new List<string>() { "Id", "ConceptId", "IsPair" });
            try
            {
                eMedGrid.DataGridView.Columns["Treatment"].ReadOnly = true;
                eMedGrid.DataGridView.Columns["Treatment"].MinimumWidth = 200;
                eMedGrid.DataGridView.Columns["Right Result"].MinimumWidth = 150;
                eMedGrid.DataGridView.Columns["Right Remarks"].MinimumWidth = 150;
                eMedGrid.DataGridView.Columns["Left Result"].MinimumWidth = 150;
                eMedGrid.DataGridView.Columns["Left Remarks"].MinimumWidth = 150;
            }
            catch (Exception)
            {

            }
            // Runs after binding because it walks the grid's rows, not the table.
            ColorGrid();
        }
        private void ColorGrid()
        {

            foreach (DataGridViewRow item in eMedGrid.DataGridView.Rows)
            {
                // IsPair is read back as text from the table, so bool.Parse needs "True" or
                // "False"; for paired groups only the left-hand cells stay editable.
                if (bool.Parse(item.Cells["IsPair"].Value.ToString()))
                {
                    {
                        item.Cells["Right Result"].ReadOnly = true;
                        item.Cells["Right Result"].Style.BackColor = Color.Gray;
                        item.Cells["Right Remarks"].ReadOnly = true;
                        item.Cells["Right Remarks"].Style.BackColor = Color.Gray;
                    }
                }

            }
        }
        private void LoadData()
        {
            // Queries the database only while the group cache is empty.
            if (_trGrp.Count == 0)
            {
                using (DomainAPIBase api = new DomainAPIBase())
                {
                    _trGrp = api.GetAll(new TreatmentGroup(), "select * from TreatmentGroup order by DisplayOrder")
                              .Select(e => e as TreatmentGroup).ToList();
                    _treatment = api.GetAll(new Treatment()).Select(e => e as Treatment).ToList();

                }
            }
            // The tree is rebuilt from the cache on every call, each node carrying its group in
            // Tag for the click handler.
            this.TreeView.Nodes.Clear();
            foreach (TreatmentGroup item in _trGrp)
            {
                TreeNode node = new TreeNode();
                node.Tag = item;
                node.Text = item.Name;
                this.TreeView.Nodes.Add(node);
            }
            // Shows the first group at once so the grid is filled without a click.
            if (TreeView.Nodes.Count > 0) ShowTreatment(TreeView.Nodes[0].Tag as TreatmentGroup);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
