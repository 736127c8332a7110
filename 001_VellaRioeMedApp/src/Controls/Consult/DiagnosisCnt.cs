/*
 * Shows a three-level diagnosis tree (group, subgroup, sub-subgroup) beside an editable grid, and
 * records which diagnoses are chosen for the current consult as VisitConcepts rows. Init adds the
 * ConceptTable columns, fills the tree from the static diagnosis lists, colours it and opens the
 * first leaf. Clicking a leaf fills the grid with that sub-subgroup's diagnoses. Each finished
 * grid edit inserts, updates or deletes the matching VisitConcepts row through DBContext and keeps
 * the Concepts list in step. The top-level branch of the selected node is then recoloured. Two
 * buttons open a dialog listing the diagnoses saved for the current or the previous consult.
 */
using DevExpress.XtraEditors;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class DiagnosisCnt : GroupCntBase, IeMedControl
    {
        /// <summary>
        /// Static, so every instance shares the four lists; they are read from CacheHelper when the
        /// type is first used, and LoadData replaces them only when the diagnosis list is null or
        /// empty.
        /// </summary>
        private static List<Diagnosis> _diagnosis = CacheHelper.diagnosis;
        private static List<DiagnosisGroup> _diaGroup = CacheHelper.diagnosisGroup;
        private static List<DiagnosissubGr> _diaSubGrp = CacheHelper.diagnosissubGr;
        private static List<DiagnosisSubsubGr> _diaSubSubGrp = CacheHelper.diagnosisSubsubGr;
        private int _checkColIndex = 2;
        private IContainer components = null;

        public DiagnosisCnt()
        {
            InitializeComponent();
            // Cells are edited in place, one at a time, so the check, Onset and Remarks cells can
            // change; each finished edit goes to HandleonCellTextChanged.
            eMedGrid.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            eMedGrid.DataGridView.ReadOnly = false;
            eMedGrid.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            eMedGrid.DataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.HandleonCellTextChanged);
            TreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.HandleNodeClick);
            LastEncounterButton.Click += new EventHandler(this.HandleLastEncounerClick);
            OptionViewDetailButton.Click += new EventHandler(this.HandleOnViewDetailsClick);
            OptionAddButton.Visible = false;
            OptionPanel.Visible = true;
        }

        /// <summary>
        /// Keeps the database, Concepts and the grid row in step after an edit. The row's Id cell
        /// holds the diagnosis id, which is matched against Other_id to find the concept already
        /// saved for that diagnosis, if any.
        /// </summary>
        private void HandleonCellTextChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // Empty cells of the bound DataTable hold DBNull, whose ToString gives an empty
            // string, so remarks and onset read as empty text.
            string id = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString();
            var cell = eMedGrid.DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            var remarks = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["remarks"].Value.ToString();
            var onset = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["Onset"].Value.ToString();
            // Names are compared in lower case, so the Remarks column matches "remarks".
            bool isRemark = cell.OwningColumn.Name.ToLower() == "remarks";
            bool isOnset = cell.OwningColumn.Name.ToLower() == "Onset".ToLower();

            VisitConcepts concept = Concepts.Where(i => i.Other_id == id).FirstOrDefault();
            bool isResetNodeColor = false;
            // Handle checkbox clicked
            if (cell is DataGridViewCheckBoxCell)
            {
                // A check cell that was never set holds DBNull. Its row only gets Remarks locked
                // and cleared, and the method returns before any database call or recolouring.
                if (cell.Value == DBNull.Value)
                {
                    eMedGrid.DataGridView.Rows[e.RowIndex].Cells["remarks"].ReadOnly = true;
                    eMedGrid.DataGridView.Rows[e.RowIndex].Cells["remarks"].Value = "";
                    return;
                }
                // Checked: Remarks is unlocked, then either a new concept is inserted for this
                // diagnosis or the existing one gets fresh remark, onset and time values.
                if ((bool)cell.Value)
                {
                    eMedGrid.DataGridView.Rows[e.RowIndex].Cells["remarks"].ReadOnly = false;
                    if (concept == null)
                    {
                        concept = new VisitConcepts();
                        concept.Other_id = id;
                        concept.Consult_id = ConsultFile.Id;
                        concept.Other_type = OtherType;
                        concept.Other_remark = remarks;
                        concept.Other_date = DateTime.Now;
                        concept.Other_Period = onset;
                        // RunInsert returns the new record's id. It is kept on the concept and in
                        // the ConceptId cell, so later edits and unchecking find the same record.
                        concept.Id = DBContext.RunInsert(concept.GetInsertString());
                        Concepts.Add(concept);
                        eMedGrid.DataGridView.Rows[e.RowIndex].Cells["ConceptId"].Value = concept.Id;
                        isResetNodeColor = true;
                    }
                    else
                    {
                        concept.Other_remark = remarks;
                        concept.Other_Period = onset;
                        concept.Other_date = DateTime.Now;
                        DBContext.RunUpdate(concept.GetUpdateString());
                        isResetNodeColor = true;
                    }
                }
                else
                {
                    // Unchecked: Remarks is locked and cleared, and any saved concept is deleted
                    // from the table and removed from Concepts.
                    eMedGrid.DataGridView.Rows[e.RowIndex].Cells["remarks"].ReadOnly = true;
                    eMedGrid.DataGridView.Rows[e.RowIndex].Cells["remarks"].Value = "";
                    if (concept != null)
                    {
                        string sql = "delete from visitconcepts where id=" + concept.Id;
                        DBContext.RunQuery(sql);
                        Concepts.Remove(concept);
                        eMedGrid.DataGridView.Rows[e.RowIndex].Cells["ConceptId"].Value = null;
                        isResetNodeColor = true;
                    }
                }
                
            }

            // A Remarks or Onset edit is saved only when the row already has a concept. Text on an
            // unchecked row goes into the insert when the box is ticked.
            if ((isRemark || isOnset) && concept != null)
            {
                concept.Other_remark = remarks;
                concept.Other_Period = onset;
                concept.Other_date = DateTime.Now;
                DBContext.RunUpdate(concept.GetUpdateString());
                isResetNodeColor = true;
            }
            // Only the top-level ancestor of the selected node is recoloured, because NeedColor
            // sets every level below it. This step needs a node to be selected in the tree.
            TreeNode parent = TreeView.SelectedNode;
            while (parent.Parent != null)
            {
                parent = parent.Parent;
            }
            NeedColor(parent);
        }

        private void HandleNodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ShowNode(e.Node);
        }

        /// <summary>
        /// Works only on nodes at depth two or more, which are the sub-subgroups in the tree that
        /// LoadData builds; group and subgroup nodes return at once. A sub-subgroup fills the grid.
        /// Any other node descends to its first child and is then selected itself, so it ends up as
        /// the selection.
        /// </summary>
        private void ShowNode(TreeNode node)
        {
            if (node ==null || node.Parent == null || node.Parent.Parent == null) return;
            if (node.Parent == null) return;
            node.Expand();
            if (node.Tag is DiagnosisSubsubGr)
            {
                DiagnosisSubsubGr subGroup = node.Tag as DiagnosisSubsubGr;
                ShowDiagnosis(subGroup, node);
                TreeView.SelectedNode = node;
            }
            else
            {
                if (node.Nodes.Count > 0)
                {
                    ShowNode(node.Nodes[0]);
                }
                TreeView.SelectedNode = node;
            }
        }

        /// <summary>
        /// Headers and OtherType are set before base.Init. The added columns are Id for the
        /// diagnosis id, ConceptId for the saved VisitConcepts id and X for the check box.
        /// </summary>
        public void Init()
        {
            GroupHeader = "Diagnosis Group";
            RecordHeader = "Diagnosis";
            OtherType = VisitConceptType.Diagnosis.ToString();
            base.Init();
            ConceptTable.Columns.Add("Id");
            ConceptTable.Columns.Add("ConceptId");
            ConceptTable.Columns.Add("X", typeof(bool));
            ConceptTable.Columns.Add("Diagnosis");
            ConceptTable.Columns.Add("Onset");
            ConceptTable.Columns.Add("Remarks");
            LoadData();
            HandleNodeColor();
            // The first leaf is reached by indexing three levels down, so the first group must
            // have a subgroup that has at least one sub-subgroup.
            if (TreeView.Nodes.Count > 0)
            {
                ShowNode(TreeView.Nodes[0].Nodes[0].Nodes[0]);
            }
            LastEncounterButton.Visible = HasPreviousEncounter;
        }

        /// <summary>
        /// Every top-level branch is recoloured, and each call also sets all the nodes below it.
        /// </summary>
        private void HandleNodeColor()
        {
            foreach (TreeNode node in TreeView.Nodes)
            {
                NeedColor(node);
            }
        }

        /// <summary>
        /// Returns true and colours the node green when any diagnosis beneath it has an entry in
        /// Concepts, otherwise black. A sub-subgroup checks each diagnosis whose SubSubGroupId is
        /// its Id. A higher node visits every child without stopping early, so the whole branch is
        /// repainted. Example: a group with subgroup A (nothing chosen) and subgroup B (one
        /// diagnosis chosen) ends with A black and both B and the group green.
        /// </summary>
        private bool NeedColor(TreeNode node)
        {
            if (node.Tag is DiagnosisSubsubGr)
            {
                DiagnosisSubsubGr group = node.Tag as DiagnosisSubsubGr;
                List<VisitConcepts> concepts = Concepts;
                List<Diagnosis> context = _diagnosis.Where(x => x.SubSubGroupId == group.Id).ToList();
                if (context != null && context.Count > 0)
                {
                    foreach (var b in context)
                    {
                        VisitConcepts item = Concepts.Where(i => i.Other_id == b.Id).FirstOrDefault();
                        if (item != null && item.Other_id == b.Id)
                        {
                            node.ForeColor = Color.Green;
                            return true;
                        }
                    }
                }
                node.ForeColor = Color.Black;
                return false;
            }
            bool ret = false;
            foreach (TreeNode sub in node.Nodes)
            {
                if (NeedColor(sub))
                {
                    sub.ForeColor = Color.Green;
                    ret = true;
                }
                else
                {
                    sub.ForeColor = Color.Black;
                }
            }
            node.ForeColor = ret ? Color.Green : Color.Black;
            return ret;
        }

        /// <summary>
        /// The tree is filled only once: if it already has nodes, nothing is added, so a later Init
        /// creates no duplicates. Groups keep the query's DisplayOrder, and subgroups and
        /// sub-subgroups are sorted by DisplayOrder. Each node stores its entity in Tag, which
        /// ShowNode and NeedColor test by type.
        /// </summary>
        private void LoadData()
        {
            if (TreeView.Nodes != null && TreeView.Nodes.Count > 0)
                return;
            if (_diagnosis == null || _diagnosis.Count == 0)
            {
                using (DomainAPIBase api = new DomainAPIBase())
                {
                    _diagnosis = api.GetAll(new Diagnosis())
                   .Select(e => e as Diagnosis).ToList();
                    _diaGroup = api.GetAll(new DiagnosisGroup(), "select * from DiagnosisGroup order by DisplayOrder")
                   .Select(e => e as DiagnosisGroup).ToList();
                    _diaSubGrp = api.GetAll(new DiagnosissubGr())
                   .Select(e => e as DiagnosissubGr).ToList();
                    _diaSubSubGrp = api.GetAll(new DiagnosisSubsubGr())
                   .Select(e => e as DiagnosisSubsubGr).ToList();
                }
            }
            foreach (DiagnosisGroup grp in _diaGroup)
            {
                TreeNode upNode = new TreeNode();
                upNode.Tag = grp;
                upNode.Text = grp.Name.Trim();
                TreeView.Nodes.Add(upNode);
                var subGrps = _diaSubGrp.Where(x => x.DiagnosisGroupId == grp.Id).OrderBy(x => x.DisplayOrder).ToList();
                foreach (DiagnosissubGr sg in subGrps)
                {
                    TreeNode downNode = new TreeNode();
                    downNode.Tag = sg;
                    downNode.Text = sg.Name.Trim();
                    upNode.Nodes.Add(downNode);
                    var subsubGrs = _diaSubSubGrp.Where(x => x.DiagnosisSubGroupId == sg.Id).OrderBy(x => x.DisplayOrder).ToList();
                    foreach (var ssg in subsubGrs)
                    {
                        TreeNode subNode = new TreeNode();
                        subNode.Tag = ssg;
                        subNode.Text = ssg.Name.Trim();
                        downNode.Nodes.Add(subNode);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds ConceptTable with one row per diagnosis of the sub-subgroup, sorted by
        /// DisplayOrder. Rows with a concept get X checked and their onset and remarks filled in.
        /// SingleOrDefault throws if Concepts holds two entries for the same diagnosis. Names such
        /// as "conceptid" find ConceptId because DataTable matches column names case-insensitively
        /// when there is no exact match.
        /// </summary>
        private void ShowDiagnosis(DiagnosisSubsubGr gr, TreeNode node)
        {
            if (gr == null) return;
            RecordHeader = "Diagnosis Information - " + gr.Name.Trim();
            ConceptTable.Rows.Clear();
            List<Diagnosis> array = _diagnosis.Where(x => x.SubSubGroupId == gr.Id).OrderBy(x => x.DisplayOrder).ToList();
            bool isFound = false;
            foreach (var a in array)
            {
                DataRow row = ConceptTable.NewRow();
                row["Id"] = a.Id;
                row["Diagnosis"] = a.Name.Trim();
                VisitConcepts concept = Concepts.Where(x => x.Other_id == a.Id).SingleOrDefault();
                if (concept != null)
                {
                    row["conceptid"] = concept.Id;
                    row["Onset"] = concept.Other_Period;
                    row["remarks"] = concept.Other_remark;
                    row["X"] = true;
                    isFound = true;
                }
                ConceptTable.Rows.Add(row);
            }
            // The table is bound again after every fill. Remarks is then made read-only for the
            // whole column, and PostBind reopens it row by row.
            eMedGrid.DataGridView.DataSource = ConceptTable;
            List<string> visibleCols = new List<string>();
            visibleCols.Add("Id");
            visibleCols.Add("ConceptId");
            visibleCols.Add("Onset");
            eMedGrid.SetInvisibleCols(visibleCols);
            eMedGrid.DataGridView.Columns["X"].MinimumWidth = 40;
            eMedGrid.DataGridView.Columns["X"].Width = 40;
            eMedGrid.DataGridView.Columns["Diagnosis"].ReadOnly = true;
            eMedGrid.DataGridView.Columns["Remarks"].ReadOnly = true;
            eMedGrid.DataGridView.Columns["Diagnosis"].MinimumWidth = 300;
            eMedGrid.DataGridView.Columns["Diagnosis"].Width = 300;
            PostBind();
        }
        /// <summary>
        /// Reopens Remarks on every row whose ConceptId is not blank, meaning the diagnosis is
        /// already chosen. If reading a row's ConceptId throws, for example on a null value, the
        /// empty catch skips that row.
        /// </summary>
        private void PostBind()
        {
            foreach (DataGridViewRow row in eMedGrid.DataGridView.Rows)
            {
                try
                {
                    string cid = row.Cells["conceptid"].Value.ToString();
                    if (!string.IsNullOrWhiteSpace(cid))
                    {
                        row.Cells["remarks"].ReadOnly = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Lists the current consult's diagnoses. Any exception, such as from a consult id that is
        /// not a number, is shown in a message box.
        /// </summary>
        private void HandleOnViewDetailsClick(object sender, EventArgs e)
        {
            try
            {
                OpenViewDetails(ConsultFile.Id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same as the details button, but for the previous consult's diagnoses.
        /// </summary>
        private void HandleLastEncounerClick(object sender, EventArgs e)
        {
            try
            {
                OpenViewDetails(PreviousConsultFile.Id.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a query for the VisitConcepts rows of the given consult that have this control's
        /// OtherType, left-joined to Diagnosis for the name, with a 'select' column set to 0. The
        /// id is parsed to a number before it enters the SQL, so text that is not numeric becomes
        /// 0, and quotes in OtherType are doubled.
        /// </summary>
        private void OpenViewDetails(string encounterId)
        {
            long consultId;
            long.TryParse(encounterId, out consultId);
            string sql = "select cast(0 as bit) as 'select', d.Name as [Diagnosis], vc.Other_Remark as [Remarks],vc.Id   ";
            sql += " FROM VisitConcepts as vc";
            sql += " LEFT JOIN Diagnosis as d on d.Id=vc.Other_Id ";
            sql += " LEFT JOIN DiagnosisSubsubGr as sg on sg.Id = d.subsubgroupid";
            sql = sql + " WHERE Consult_Id=" + consultId;
            sql = sql + " AND OTHER_TYPE='" + (OtherType ?? string.Empty).Replace("'", "''") + "'";
            var gridDialog = new GridDialog(PreviousConsultFile.Id, long.Parse(ConsultFile.Id));
            // The dialog counts as a previous encounter whenever the id differs from the current
            // consult's. Only in that case does OK rerun Init.
            gridDialog.IsPrevEncounter = encounterId != ConsultFile.Id;
            gridDialog.Text = "Diagnosis Details";
            gridDialog.KeyColName = "Id";
            gridDialog.EMedGrid.NeedsHeader = true;
            gridDialog.EMedGrid.HeaderText = "No of diagnosis data : ";
            gridDialog.EMedGrid.LoadSQL(sql);
            if (gridDialog.ShowDialog() == DialogResult.OK && gridDialog.IsPrevEncounter)
            {
                gridDialog.Dispose();
                Init();
            }
            else
            {
                gridDialog.Dispose();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DiagnosisCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DiagnosisCnt";
            this.Size = new System.Drawing.Size(638, 460);

            this.ResumeLayout(false);
        }
        #endregion
    }
}
