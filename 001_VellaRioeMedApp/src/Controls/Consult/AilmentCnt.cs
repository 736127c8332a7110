/*
 * A consult-screen control that lists ailment types in a tree and shows the ailments of the
 * selected type in an editable grid, where a period and remarks are recorded for the current
 * consult. Ailment types and ailments come from the shared cache or, failing that, from one
 * database load into static lists that all instances share. Init must run before use: it sets the
 * concept type and headers, lets the base class prepare ConceptTable, adds the grid columns, then
 * builds the tree and shows the first type. Each committed cell edit is written straight to the
 * VisitConcepts table and mirrored in Concepts, and a tree node is colored when any of its
 * ailments has a saved entry. Detail dialogs list the saved ailments of this or the previous
 * encounter.
 */
using VellaRio.eMedApp.Forms;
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
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class AilmentCnt : GroupCntBase, IeMedControl
    {
        private IContainer components = null;

        /// <summary>
        /// Static, so these lists are shared by every AilmentCnt and start as whatever the cache
        /// held when the class was first used; LoadData may later replace them.
        /// </summary>
        static List<Diseasetype> _diseaseType = CacheHelper.diseasetype;
        static List<Disease> _disease = CacheHelper.disease;

        public AilmentCnt()
        {
            InitializeComponent();
            // Cell selection with edit-on-keystroke lets the user type straight into Period or
            // Remarks; ShowDisease makes the Ailment column read-only.
            eMedGrid.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            eMedGrid.DataGridView.ReadOnly = false;
            eMedGrid.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystroke; 
            eMedGrid.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Saving is tied to the end of a cell edit, so each committed cell causes one insert,
            // update or delete rather than one per keystroke.
            eMedGrid.DataGridView.CellEndEdit += HandleonCellTextChanged;
            TreeView.NodeMouseClick += HandleOnNodeMouseClick;
            LastEncounterButton.Click += HandleLastEncounerClick;
            OptionViewDetailButton.Click += HandleOnViewDetailsClick;
            OptionAddButton.Visible = false;
            OptionPanel.Visible = true;
           
        }

        public void Init()
        {
            // With caching off, the shared lists are emptied so that LoadData reloads them instead
            // of reusing what an earlier instance loaded.
            if (CacheHelper.CacheEnabled == false)
            {
                _diseaseType = new List<Diseasetype>();
                _disease = new List<Disease>();
            }
            OtherType = VisitConceptType.Ailment.ToString();
            GroupHeader = "Ailment Type";
            RecordHeader = "Ailment Information";
            base.Init();
            // These columns are added after base.Init and before LoadData, because ShowDisease
            // fills rows by these names; DataTable column lookup ignores case, so the later
            // "period" and "remarks" find them.
            ConceptTable.Columns.Add("Ailment");
            ConceptTable.Columns.Add("Period");
            ConceptTable.Columns.Add("Remarks");
            ConceptTable.Columns.Add("GroupId");
            ConceptTable.Columns.Add("Id");
            ConceptTable.Columns.Add("conceptId");
            LoadData();
            HandleColor();
            LastEncounterButton.Visible = HasPreviousEncounter;
        }
        

        private void HandleCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            HandleCellBeginEdit(sender, e, "ProbResult");
        }
        private void HandleColor()
        {
            foreach (TreeNode n in TreeView.Nodes)
            {
                NeedsColor(n);
            }
        }

        /// <summary>
        /// Finds whether any ailment of the node's type has a saved concept of this control's type,
        /// colors the node to match and returns that result. Example: a type holding ailments 5 and
        /// 7, with a concept whose Other_id is "7", is colored.
        /// </summary>
        private bool NeedsColor(TreeNode node)
        {
            var grp = node.Tag as Diseasetype;
            // Every node's Tag must be a Diseasetype, as LoadData sets it; otherwise grp is null
            // and this line throws.
            var probs = _disease.Where(s => s.DiseaseTypeId==grp.Id).ToList();
            var concepts = Concepts.Where(c => c.Other_type == OtherType).ToList();
            bool needsColor = false;
            foreach (Disease p in probs)
            {
                var concept2 = concepts.Where(i => i.Other_id == p.Id).FirstOrDefault();
                if (concept2 != null)
                {
                    needsColor = true;
                    break;
                }
            }
            TreeNodeColorHelper.ColorNode(node, needsColor);
            return needsColor;
        }

        private void LoadData()
        {
            // The cache is checked again first, since it may have been filled after the static
            // fields were set; only if the type list is still empty are both tables queried from
            // the database.
            if (_diseaseType == null || _diseaseType.Count == 0)
            {
                if (CacheHelper.disease != null) _disease = CacheHelper.disease;
                if (CacheHelper.diseasetype != null) _diseaseType = CacheHelper.diseasetype;
                if (_diseaseType == null || _diseaseType.Count == 0)
                {
                    using (DomainAPIBase all = new DomainAPIBase())
                    {
                        _diseaseType = all.GetAll(new Diseasetype(), "select * from DiseaseType").Select(e => e as Diseasetype).ToList();
                        _disease = all.GetAll(new Disease(), "select * from Disease").Select(e => e as Disease).ToList();
                    }
                }
            }

            // Nodes are built only once, so a repeated Init keeps the tree and only refreshes the
            // concepts and the grid for the first type.
            if (TreeView.Nodes.Count == 0)
            {
                foreach (Diseasetype v in _diseaseType)
                {
                    TreeNode n = new TreeNode();
                    n.Text = v.Name;
                    n.Tag = v;
                    TreeView.Nodes.Add(n);
                }
            }
            // Concepts are loaded before the first type is shown, so its rows and node color
            // reflect the saved entries.
            LoadConcepts();
            if (TreeView.Nodes.Count > 0)
            {
                TreeView.SelectedNode = TreeView.Nodes[0];
                ShowDisease(TreeView.Nodes[0].Tag as Diseasetype, TreeView.SelectedNode);
            }
        }

        private void HandleOnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                var t = e.Node.Tag as Diseasetype;
                ShowDisease(t, e.Node);
                TreeView.SelectedNode = e.Node;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the entry form for the clicked row's ailment and concept; on OK it reloads
        /// Concepts and rebuilds the grid for the type found through the row's GroupId.
        /// </summary>
        private void HandleOnDiseaseCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DiseaseEntryFrm problemEntryFrm = new DiseaseEntryFrm(ConsultFile.Id);
                DataGridViewRow r = eMedGrid.DataGridView.Rows[e.RowIndex];
                string groupId = r.Cells["GroupId"].Value.ToString();
                string problemId = r.Cells["Id"].Value.ToString();
                // For an ailment with no saved entry this cell holds DBNull, which turns into an
                // empty string here.
                string conceptId = r.Cells["conceptId"].Value.ToString();
                problemEntryFrm.DiseaseId = problemId;
                problemEntryFrm.ConceptId = conceptId;
                if (problemEntryFrm.ShowDialog() == DialogResult.OK)
                {
                    problemEntryFrm.Dispose();
                    LoadConcepts();
                    var grp = (from x in _diseaseType where x.Id == groupId select x).SingleOrDefault();
                    ShowDisease(grp, TreeView.SelectedNode);

                }
                else
                {
                    problemEntryFrm.Dispose();
                }
                // The row is fetched again by index because ShowDisease rebound the grid, so the
                // earlier row object is no longer the one shown.
                r = eMedGrid.DataGridView.Rows[e.RowIndex];
                r.Selected = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       
        /// <summary>
        /// Blank period and remarks delete the existing concept (or do nothing if none exists);
        /// otherwise a missing concept is inserted and an existing one updated. Example: typing "2
        /// weeks" into a fresh row inserts one concept; clearing both cells later deletes it.
        /// </summary>
        private void HandleonCellTextChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a negative row or column index and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string id = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString();
            DataGridViewCell cell = eMedGrid.DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string period = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["Period"].Value.ToString();
            string remark = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["remarks"].Value.ToString();
            bool isRemark = cell.OwningColumn.Name.ToLower() == "remarks";
            VisitConcepts concept = Concepts.Where(i => i.Other_id == id && i.Other_type == OtherType).FirstOrDefault();
            if (string.IsNullOrWhiteSpace(period) && string.IsNullOrWhiteSpace(remark))
            {
                if (concept == null) return;
                // The database row and the in-memory entry are both removed, so later lookups and
                // node coloring agree.
                string sql = "delete from visitconcepts where Id=" + concept.Id;
                DBContext.RunQuery(sql);
                Concepts.Remove(concept);
            }
            else
            {
                if (concept == null)
                {
                    concept = new VisitConcepts();
                    concept.Other_remark = remark;
                    concept.Other_Period = period;
                    concept.Other_id = id;
                    concept.Other_type = OtherType;
                    concept.Consult_id = ConsultFile.Id;
                    // The value from RunInsert becomes the concept Id that later updates and
                    // deletes depend on.
                    concept.Id = DBContext.RunInsert(concept.GetInsertString());
                    Concepts.Add(concept);
                }
                else
                {
                    concept.Other_remark = remark;
                    concept.Other_Period = period;
                    DBContext.RunUpdate(concept.GetUpdateString());
                }
            }
            // The selected node is the one whose ailments are in the grid, so it is the node whose
            // color may have changed.
            var node = TreeView.SelectedNode;
            NeedsColor(node);
        }
        
        /// <summary>
        /// Rebuilds ConceptTable with one row per ailment of the type, fills conceptId, period and
        /// remarks from any matching saved concept, binds the grid, sets column widths and colors
        /// the node when at least one row has an entry.
        /// </summary>
        private void ShowDisease(Diseasetype grp, TreeNode node)
        {
            RecordHeader = "Ailment Information : " + grp.Name;
            ConceptTable.Rows.Clear();
            bool IsSectionPopulated = false;
            try
            {

              
                // The type id is compared as a string here, matching the string Id of the type.
                var diseases = _disease.Where(s => s.DiseaseTypeId.ToString()==grp.Id).ToList();
                var concepts = Concepts.Where(c => c.Other_type == OtherType).ToList();
                foreach (Disease sm in diseases)
                {
                    DataRow row = ConceptTable.NewRow();
                    row["Ailment"] = sm.Name.Trim();                  
                    row["GroupId"] = sm.DiseaseTypeId.ToString();
                    row["Id"] = sm.Id;;
                    if (concepts != null && concepts.Count > 0)
                    {
                        // SingleOrDefault throws if two concepts share one Other_id; the empty
                        // catch then leaves only the rows added so far, and the grid is still
                        // bound below.
                        var concept = concepts.Where(s => s.Other_id == sm.Id).SingleOrDefault() as VisitConcepts;
                        if (concept != null)
                        {
                            row["conceptId"] = concept.Id;
                            row["period"] = concept.Other_Period;
                            row["remarks"] = concept.Other_remark;
                            IsSectionPopulated = true;
                        }
                    }
                    ConceptTable.Rows.Add(row);
                }
            }
            catch (Exception)
            {
            }
            // The grid is bound after the table is filled so that PostConceptShow and the width
            // settings see the final columns.
            eMedGrid.DataGridView.DataSource = ConceptTable;
            PostConceptShow();
            eMedGrid.DataGridView.Columns["Ailment"].Width = 160;
            eMedGrid.DataGridView.Columns["Period"].Width = PeriodWidth;
            eMedGrid.DataGridView.Columns["Ailment"].ReadOnly = true;
            TreeNodeColorHelper.ColorNode(node, IsSectionPopulated);
        }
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
        /// Lists the saved ailments of the given encounter, joining in the ailment name and leading
        /// with a select column that is always false. On OK from a previous encounter's dialog,
        /// Init runs again so the tree and grid reload.
        /// </summary>
        private void OpenViewDetails(string encounterId)
        {
            string sql = "select cast(0 as bit) as 'select',vc.Id, s.Name as [Ailment],vc.Other_Period as [Period], vc.Other_Remark as [Remarks]   ";
            sql += " FROM VisitConcepts as vc";
            sql += " LEFT JOIN Disease as s on s.Id=vc.Other_Id ";
            sql += " LEFT JOIN DiseaseType as sg on sg.Id = s.DiseaseTypeId";
            sql = sql + " WHERE Consult_Id=" + encounterId;
            sql = sql + " AND OTHER_TYPE='" + OtherType + "'";
            GridDialog gd = new GridDialog(PreviousConsultFile.Id, long.Parse(ConsultFile.Id));
            // True only when the dialog shows an encounter other than the current consult.
            gd.IsPrevEncounter = encounterId != ConsultFile.Id;
            gd.Text = "Ailments";
            gd.KeyColName = "Id";
            gd.EMedGrid.NeedsHeader = true;
            gd.EMedGrid.HeaderText = "Ailments";
            gd.EMedGrid.LoadSQL(sql);
            gd.OnBindingComplete += gd_OnBindingComplete;
            if (gd.ShowDialog() == System.Windows.Forms.DialogResult.OK && gd.IsPrevEncounter == true)
            {
                gd.Dispose();
                Init();
            }
            else
            {
                gd.Dispose();
            }
        }
        /// <summary>
        /// Widths are set once the dialog's grid is bound; the empty catch leaves the default
        /// widths if either column is absent.
        /// </summary>
        private void gd_OnBindingComplete(DataGridView gv)
        {
            try
            {
                gv.Columns["Ailment"].Width = 160;
                gv.Columns["Period"].Width = PeriodWidth;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Releases the designer container's components before the base class disposes the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
    }
