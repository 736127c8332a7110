/*
 * Shows a tree of clinical sign main groups and their sign groups, and a grid of the chosen
 * group's signs where a free-text remark can be entered for each sign. Init sets the concept type,
 * rebuilds the ConceptTable columns, builds the tree from the static sign lists and opens the
 * first group. Ending a cell edit inserts, updates or deletes the matching VisitConcepts record
 * and keeps the in-memory Concepts list in step. NeedsColor then recolors tree nodes by whether
 * any sign under them has a saved concept. The two detail buttons open a dialog listing saved rows
 * for a consult, and confirming the previous-encounter dialog reruns Init.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedApp.Forms.Others;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class SystemicCnt : GroupCntBase, IeMedControl
    {
        /// <summary>
        /// These three lists are shared by every instance and start from CacheHelper; LoadData
        /// replaces all three from the database only when the main group list is null or empty.
        /// </summary>
        private static List<ClinicalSignMainGr> _mainGrp = CacheHelper.clinicalSignMainGr;
        private static List<ClinicalSignGr> _signGrp = CacheHelper.clinicalSignGr;
        private static List<Clinicalsign> _signList = CacheHelper.clinicalSign;
        private ImageList _imageList = new ImageList();
        private List<VisitConcepts> _concepts = new List<VisitConcepts>();
        private System.ComponentModel.IContainer components = null;

        public SystemicCnt()
        {
            // The grid is made editable with cell selection, and editing starts on a keystroke or
            // F2, so remarks are typed straight into the grid and saved in HandleOnEditchanegd.
            InitializeComponent();
            eMedGrid.DataGridView.ReadOnly = false;
            eMedGrid.DataGridView.CellEndEdit += new DataGridViewCellEventHandler(HandleOnEditchanegd);
            eMedGrid.DataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(HandleCellBeginEdit);
            eMedGrid.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            eMedGrid.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            // NodeMouseClick fires on each mouse click on a node, so a single click is enough to
            // load a group.
            TreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(HanldeOnNodeDoubleClick);

            LastEncounterButton.Click += new EventHandler(HandleLastEncounerClick);
            OptionViewDetailButton.Click += new EventHandler(HandleOnViewDetailsClick);
            OptionAddButton.Visible = false;
            OptionPanel.Visible = true;
        }

        /// <summary>
        /// Finds the concept whose Other_id equals the edited row's Id. With no match, a new
        /// unsaved concept is built for this consult and type. A non-empty remark inserts it,
        /// stores the returned Id and adds it to Concepts, or updates it if it already has an Id.
        /// If the remark is cleared and both other fields are empty, a saved concept is deleted and
        /// dropped from Concepts. SingleOrDefault throws when two concepts share an Other_id, and
        /// that lands in the catch.
        /// </summary>
        private void HandleOnEditchanegd(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var row = eMedGrid.DataGridView.Rows[e.RowIndex];
                var id = row.Cells["Id"].Value.ToString();
                var concept = Concepts
                    .Where(x => x.Other_id == id)
                    .SingleOrDefault();
                if (concept == null)
                {
                    concept = new VisitConcepts();
                    concept.Other_id = row.Cells["Id"].Value.ToString();
                    concept.Other_type = OtherType;
                    concept.Consult_id = ConsultFile.Id;
                }
                concept.Other_remark = row.Cells["Clinical Remarks"].Value.ToString();

                if (string.IsNullOrEmpty(concept.Other_Field1) &&
                    string.IsNullOrEmpty(concept.Other_Field2) &&
                    string.IsNullOrEmpty(concept.Other_remark))
                {
                    if (!string.IsNullOrEmpty(concept.Id))
                    {
                        DBContext.RunQuery("delete from visitconcepts where id=" + concept.Id);
                        Concepts.Remove(concept);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(concept.Id))
                    {
                        concept.Id = DBContext.RunInsert(concept.GetInsertString());
                        Concepts.Add(concept);
                    }
                    else
                    {
                        DBContext.RunUpdate(concept.GetUpdateString());
                    }
                }

                // The message also appears after a delete, or when an empty remark leaves an
                // unsaved concept untouched.
                ShowMessage(row.Cells["Clinical Name"].Value?.ToString() + " saved");
            }
            catch(Exception ex)
            {
                MessageBox.Show("details not saved  :" + ex.ToString());
            }
            // The selected node is the group node set by the click handler; climbing to its
            // main-group parent lets the recursion in NeedsColor recolor the parent and all its
            // groups.
            var node = TreeView.SelectedNode;
            if (node.Parent != null)
                node = node.Parent;

            NeedsColor(node);
        }

        private void HanldeOnNodeDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only second-level nodes carry a ClinicalSignGr, so clicks on main-group nodes do
            // nothing here.
            if (e.Node.Tag is ClinicalSignGr)
            {
                LoadClinicalSignGroup(e.Node.Tag as ClinicalSignGr, e.Node);
                TreeView.SelectedNode = e.Node;
            }
        }

        /// <summary>
        /// Refills ConceptTable with the group's signs in Displayorder and pre-fills each remark
        /// from the first concept with a matching Other_id. It then rebinds the grid and adds the
        /// drop-down remark column once.
        /// </summary>
        private void LoadClinicalSignGroup(ClinicalSignGr grp, TreeNode node)
        {
            SavePreviousData();
            RecordHeader = "Systemic Examination - " + grp.Name.Trim();

            
            List<Clinicalsign> signs = _signList
                    .Where(x => x.ClinicalSignGroupId == grp.Id)
                    .OrderBy(x => x.Displayorder)
                    .ToList();
            ConceptTable.Rows.Clear();
            foreach (Clinicalsign sign in signs)
            {
                DataRow row = ConceptTable.NewRow();
                row["Id"] = sign.Id;
                row["IsInPair"] = sign.IsInpair;
                row["Clinical Name"] = sign.Name.Trim();
                // DataTable column lookup by name falls back to a case-insensitive match, so
                // "Standardvalue" reaches the "StandardValue" column.
                row["Standardvalue"] = sign.Standardvalue;
                var concept = Concepts
                    .Where(x => x.Other_id == sign.Id)
                    .FirstOrDefault();
                if (concept != null)
                {
                    row["Clinical Remarks"] = concept.Other_remark;
                }
                ConceptTable.Rows.Add(row);
            }

            eMedGrid.DataGridView.DataSource = ConceptTable;

            var ccColumn2 = CreateDropDownColumn("Clinical Remark ", "Clinical Remarks");

            // The drop-down header "Clinical Remark " has a trailing space, so it never matches
            // the bound "Clinical Remarks" column, which stays in the grid but hidden.
            var add2 = true;
            foreach (DataGridViewColumn col in eMedGrid.DataGridView.Columns)
            {
                if (col.HeaderText == ccColumn2.HeaderText)
                {
                    add2 = false;
                    break;
                }
            }
            if (add2)
            {
                var invisCol = new List<string>();
                invisCol.Add("Clinical Remarks");
                eMedGrid.SetInvisibleCols(invisCol);

                eMedGrid.DataGridView.Columns.Add(ccColumn2);
            }

            // Any missing column name throws, and the empty catch then skips the remaining layout
            // settings.
            try
            {
                eMedGrid.DataGridView.Columns["Id"].Visible = false;
                eMedGrid.DataGridView.Columns["ConceptId"].Visible = false;
                eMedGrid.DataGridView.Columns["IsInPair"].Visible = false;
                eMedGrid.DataGridView.Columns["StandardValue"].Visible = false;
                eMedGrid.DataGridView.Columns["Clinical Name"].ReadOnly = true;
                eMedGrid.DataGridView.Columns["Clinical Name"].Width = 200;

                eMedGrid.DataGridView.Columns["Clinical Remarks"].Width = 400;

            }
            catch (Exception) { }

            // Only this group node is recolored here; its main-group parent is updated by
            // HandleColor or the edit handler.
            NeedsColor(node);
        }

        private void HandleCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Passes "StandardValue" as the column name to the base overload.
            HandleCellBeginEdit(sender, e, "StandardValue");
        }

        /// <summary>
        /// Has no body because each edit is already written to the database in HandleOnEditchanegd;
        /// it runs before every group switch.
        /// </summary>
        private void SavePreviousData()
        {
            //changes are saved directly in the grid
        }

        public void Init()
        {
            GroupHeader = "System";
            RecordHeader = "Systemic Examination";
            // OtherType is stamped on new concepts and filters the detail query, which keeps
            // systemic rows apart from other concept types.
            OtherType = VisitConceptType.Systemic.ToString();
            // As in PresentSymptomCnt, the drop-down column goes before the new ConceptTable is
            // bound, so that binding generates the hidden "Clinical Remarks" column again.
            eMedGrid.DataGridView.CurrentCell = null;
            foreach (DataGridViewColumn col in eMedGrid.DataGridView.Columns.Cast<DataGridViewColumn>().ToList())
                if (col.HeaderText == "Clinical Remark ") eMedGrid.DataGridView.Columns.Remove(col);
            base.Init();
            // The columns are added after base.Init, and the later column lookups in
            // LoadClinicalSignGroup rely on these names.
            ConceptTable.Columns.Add("Id");
            ConceptTable.Columns.Add("ConceptId");
            ConceptTable.Columns.Add("IsInPair");
            ConceptTable.Columns.Add("Clinical Name");
            ConceptTable.Columns.Add("Clinical Remarks");
            ConceptTable.Columns.Add("StandardValue");

            // LoadData returns early once the tree has nodes, so a repeated Init keeps the
            // existing tree.
            LoadData();

            // Selects the first main group but loads its first child group into the grid.
            if (TreeView.Nodes.Count > 0)
            {
                TreeView.SelectedNode = TreeView.Nodes[0];
                if (TreeView.Nodes[0].Nodes.Count > 0)
                {
                    LoadClinicalSignGroup(TreeView.Nodes[0].Nodes[0].Tag as ClinicalSignGr, TreeView.Nodes[0].Nodes[0]);
                }
            }
            HandleColor();
            // The last-encounter button is shown only when a previous encounter exists.
            LastEncounterButton.Visible = HasPreviousEncounter;

            TreeView.ExpandAll();
        }

        private void HandleColor()
        {
            foreach (TreeNode node in TreeView.Nodes)
            {
                NeedsColor(node);
            }
        }

        /// <summary>
        /// Recursive. A group node counts as filled when any of its signs has a concept in
        /// Concepts. Any other node counts as filled when any child does. The child loop has no
        /// break, so every child is recolored. Example: a main group with group A holding one
        /// remark and group B holding none gives A true, B false and the main group true.
        /// </summary>
        private bool NeedsColor(TreeNode node)
        {
            if (node.Tag is ClinicalSignGr)
            {
                var grp = node.Tag as ClinicalSignGr;
                List<Clinicalsign> signs = _signList
                        .Where(x => x.ClinicalSignGroupId == grp.Id)
                        .OrderBy(x => x.Displayorder)
                        .ToList();
                var hasResult = false;
                foreach (Clinicalsign sign in signs)
                {
                    var concept = Concepts
                        .Where(x => x.Other_id == sign.Id)
                        .FirstOrDefault();
                    if (concept != null)
                    {
                        hasResult = true;
                        break;
                    }
                }
                TreeNodeColorHelper.ColorNode(node, hasResult);
                return hasResult;
            }
            else
            {
                var countHasResult = false;
                foreach (TreeNode cNode in node.Nodes)
                {
                    if (NeedsColor(cNode))
                        countHasResult = true;
                }
                TreeNodeColorHelper.ColorNode(node, countHasResult);
                return countHasResult;
            }
        }

        /// <summary>
        /// Builds a two-level tree: main groups in the list's order (Name order when loaded here),
        /// each with its sign groups in DisplayOrder.
        /// </summary>
        private void LoadData()
        {
            if (TreeView.Nodes.Count > 0)
            {
                //data already loaded
                return;
            }
            if (_mainGrp == null || _mainGrp.Count == 0)
            {
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    var strsql = "select * from ClinicalSignMainGr order by Name";
                    // Reloaded lists go into the static fields, so later instances reuse them
                    // without querying again.
                    _mainGrp = d.GetAll(new ClinicalSignMainGr(), strsql).Select(e => e as ClinicalSignMainGr).ToList();
                    
                    strsql = "select * from ClinicalSignGr";
                    _signGrp = d.GetAll(new ClinicalSignGr(), strsql).Select(e => e as ClinicalSignGr).ToList();
                    
                    strsql = "select * from ClinicalSign";
                    _signList = d.GetAll(new Clinicalsign(), strsql).Select(e => e as Clinicalsign).ToList();
                    
                }
            }

            foreach (ClinicalSignMainGr mainGroup in _mainGrp)
            {
                var node = new TreeNode();
                node.Text = mainGroup.Name;
                node.Tag = mainGroup;
                TreeView.Nodes.Add(node);

                List<ClinicalSignGr> grds = _signGrp
                    .Where(x => x.CliniSignMainGrId == mainGroup.Id)
                    .OrderBy(x => x.DisplayOrder).ToList();
                foreach (ClinicalSignGr grp in grds)
                {
                    var cNode = new TreeNode();
                    cNode.Text = grp.Name;
                    cNode.Tag = grp;
                    node.Nodes.Add(cNode);
                }
            }
        }

        private void HandleOnViewDetailsClick(object sender, EventArgs e)
        {
            try
            {
                // Any failure, including an unparsable consult id in OpenViewDetails, is shown as
                // a message.
                OpenViewDetails(ConsultFile.Id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleLastEncounerClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the same dialog for the previous consult, which lets OpenViewDetails mark
                // it as a previous encounter.
                OpenViewDetails(PreviousConsultFile.Id.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists this type's concepts for the given consult, ordered by main group name, then group
        /// and sign display order. The left joins keep concepts whose sign no longer resolves;
        /// their Sign column is then null. The leading bit column gives each row an unchecked
        /// "select" value.
        /// </summary>
        private void OpenViewDetails(string encounterId)
        {
            string strSql = "select cast(0 as bit) as 'select', s.Name as [Sign], vc.Other_Remark as [Remarks],vc.Id   ";
            strSql += " FROM VisitConcepts as vc";
            strSql += " LEFT JOIN ClinicalSign as s on s.Id=vc.Other_Id ";
            strSql += " LEFT JOIN ClinicalSignGr as sg on sg.Id = s.clinicalsignGroupid";
            strSql += " LEFT JOIN ClinicalSignMainGr as sgm on sgm.Id = sg.CliniSignMainGrId";
            strSql += " WHERE Consult_Id=" + encounterId;
            strSql += " AND OTHER_TYPE='" + OtherType + "'";
            strSql += " ORDER BY sgm.Name,sg.displayorder,s.displayorder ";

            // long.Parse throws if the current consult id is not numeric, and the calling handler
            // catches that.
            var f = new GridDialog(PreviousConsultFile.Id, long.Parse(ConsultFile.Id));
            // The dialog counts as a previous encounter whenever the requested id differs from the
            // current consult's id.
            f.IsPrevEncounter = encounterId != ConsultFile.Id;
            f.Text = "Systemic";
            f.KeyColName = "Id";
            f.EMedGrid.AddCount = false;
            f.EMedGrid.NeedsHeader = true;
            f.EMedGrid.HeaderText = "Systemic";
            f.OnBindingComplete += gd_OnBindingComplete;
            f.EMedGrid.LoadSQL(strSql);
            // Only an OK result on the previous-encounter dialog reruns Init, so the grid and tree
            // colors reflect whatever the dialog changed; the dialog is disposed on both branches.
            if (f.ShowDialog() == DialogResult.OK && f.IsPrevEncounter)
            {
                f.Dispose();
                Init();
            }
            else
            {
                f.Dispose();
            }
        }

        private void gd_OnBindingComplete(DataGridView gv)
        {
            try
            {
                // The width is set only if the query produced a Sign column; otherwise the empty
                // catch skips it.
                gv.Columns["Sign"].Width = 200;
            }
            catch (Exception)
            {
            }
        }

        #region component skip

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Follows the standard designer dispose pattern: owned components are released only on
            // an explicit dispose, then the base control cleans up.
            if (disposing && (components != null))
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
            // SystemicCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SystemicCnt";
            this.Size = new System.Drawing.Size(705,521);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
