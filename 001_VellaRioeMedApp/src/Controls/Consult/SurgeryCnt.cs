/*
 * Lists surgeries by group for a consultation and shows what was recorded against each. Group,
 * surgery and practitioner lists sit in static fields shared by every instance; Init empties them
 * when caching is off, and LoadGroup fills them from the database when empty, adds one tree node
 * per group and shows the first group. Showing a group rebuilds ConceptTable, merges in the
 * visit's surgery concepts and colours the node by whether any matched. Double-clicking a row
 * opens an entry form and refreshes on OK, while the two buttons open a grid of recorded surgeries
 * for the current or previous consultation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedApp.Controls.Common;
using System.Data;
using VellaRio.eMedApp.Forms.Consult;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Properties;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class SurgeryCnt : GroupCntBase,IeMedControl
    { 
        public SurgeryCnt()
        {
            InitializeComponent();
            // Handlers are attached once here, so later calls to Init, such as after a
            // previous-encounter dialog, add no duplicate handlers.
            eMedGrid.DataGridView.CellDoubleClick += HandleOnDoubleClick;
            TreeView.NodeMouseClick += HandleOnNodeMouseClick;
            LastEncounterButton.Click += HandleLastEncounerClick;
            OptionViewDetailButton.Click += HandleOnViewDetailsClick;

            // Only the view-details option is offered; entries are added by double-clicking a row
            // instead.
            OptionAddButton.Visible = false;
            OptionPanel.Visible = true;
        }

        /// <summary>
        /// Static, so lists loaded by one instance are reused by every later SurgeryCnt until Init
        /// empties them.
        /// </summary>
        static List<SurgerySubSubGroup> _group = CacheHelper.surgerySubSubGroup;
        static List<Surgery> _surgery = CacheHelper.surgery;
        static List<MedicalPractioner> _practitioner = CacheHelper.medicalPractioner;

        public void Init()
        {
            // With caching off, emptying the lists makes LoadGroup query the database again on
            // every Init.
            if (!CacheHelper.CacheEnabled)
            {
                _group = new List<SurgerySubSubGroup>();
                _surgery = new List<Surgery>();
                _practitioner = new List<MedicalPractioner>();
            }
            GroupHeader = "Surgery Group";
            RecordHeader = "Surgery Information";
            OtherType = VisitConceptType.Surgery.ToString();
            base.Init();

            // bind the column headers
            ConceptTable.Columns.Add("Id");
            // These names are the keys used later: Id and GroupId are hidden in the grid and read
            // back on double-click, while Surgeon, Date/Period and Remarks are filled from
            // matching visit concepts.
            ConceptTable.Columns.Add("GroupId");
            ConceptTable.Columns.Add("Surgery");
            ConceptTable.Columns.Add("Surgeon");
            ConceptTable.Columns.Add("Date/Period");
            ConceptTable.Columns.Add("Remarks");
          
            // LoadGroup has to follow the column setup because it ends by filling ConceptTable
            // rows for the first group.
            LoadGroup();
            HandleColor();

            LastEncounterButton.Visible = HasPreviousEncounter;
        }

        private void HandleColor()
        {
            foreach (TreeNode firstlevel in TreeView.Nodes)
            {
                // Only top-level nodes are checked, which matches LoadGroup adding the groups as a
                // flat list.
                NeedsColor(firstlevel);
            }
        }

        private bool NeedsColor(TreeNode node)
        {
            SurgerySubSubGroup grp = node.Tag as SurgerySubSubGroup;
            // Concept Other_id is a string, so each surgery Id is converted before comparing; for
            // example surgery 12 matches a concept whose Other_id is "12".
            List<Surgery> surgeries = _surgery.Where(s => s.SurgerySubSubGroupId == grp.Id).ToList();
            List<VisitConcepts> list = Concepts.Where(c => c.Other_type == VisitConceptType.Surgery.ToString()).ToList();
            bool isHit = false;
            foreach (Surgery sur in surgeries)
            {
                string sid = sur.Id.ToString();
                VisitConcepts v = list.Where(i => i.Other_id == sid).FirstOrDefault();
                if (v != null)
                {
                    isHit = true;
                    break;
                }
            }
            TreeNodeColorHelper.ColorNode(node, isHit);
            return isHit;
        }


        void LoadGroup()
        {
            // Only the group list is checked; when it already has entries, the surgery and
            // practitioner lists are used as they stand.
            if (_group == null || _group.Count == 0)
            {
                using (DomainAPIBase api = new DomainAPIBase())
                {
                    // grouping is fixed
                    _group = api.GetAll(new SurgerySubSubGroup(), "select * from SurgerySubSubGroup Order by Name ").Select(e => e as SurgerySubSubGroup).ToList();
                    _surgery = api.GetAll(new Surgery(), "select * from Surgery").Select(e => e as Surgery).ToList(); ;
                    _practitioner = api.GetAll(new MedicalPractioner(), "select * from MedicalPractioner").Select(k => k as MedicalPractioner).ToList();
                }
            }

            // load data into assessment's tree view
            TreeView.Nodes.Clear();
            // Each node carries its group object in Tag, which the click handler and the colouring
            // read back.
            foreach (SurgerySubSubGroup s in _group)
            {
                TreeNode tn = new TreeNode();
                tn.Text = s.Name;
                tn.Tag = s;
                TreeView.Nodes.Add(tn);
            }

            ShowSurgery();
        }

        public void ShowSurgery()
        {
            if (TreeView.Nodes.Count > 0)
            {
                TreeView.SelectedNode = TreeView.Nodes[0];
                ShowSurgery(TreeView.Nodes[0].Tag as SurgerySubSubGroup, TreeView.SelectedNode);
            }
        }

        private void ShowSurgery(SurgerySubSubGroup grp, TreeNode node)
        {
           // grp must not be null, because its Name is read here, outside the try block below.
           RecordHeader = "Surgery Information : " + grp.Name;
            
            // clear the data rows 
            // reason - need to repopulate the clicked row
            ConceptTable.Rows.Clear();
            bool hascolour = false;

            // get surgeries under the selected surgery group
            try
            {
                List<Surgery> surgeries = _surgery.Where(s => s.SurgerySubSubGroupId == grp.Id).ToList();
                List<VisitConcepts> list = Concepts.Where(c => c.Other_type == VisitConceptType.Surgery.ToString()).ToList();

                foreach (Surgery sm in surgeries)
                {
                    DataRow dr = ConceptTable.NewRow();
                    dr["Surgery"] = sm.Name.Trim();
                    dr["GroupId"] = sm.SurgerySubSubGroupId.ToString();
                    dr["Id"] = sm.Id;

                    if (list != null && list.Count > 0)
                    {
                        // SingleOrDefault throws if two concepts carry the same surgery id; the
                        // catch below then shows the message and the rows added before it stay in
                        // the table.
                        VisitConcepts vc = list.Where(s => s.Other_id == sm.Id.ToString()).SingleOrDefault();
                        if (vc != null)
                        {
                            // Other_Field1 holds the surgeon's practitioner Id; when no
                            // practitioner matches, Surgeon stays blank while period and remarks
                            // are still filled.
                            MedicalPractioner practitioner = _practitioner.Where(p => p.Id == vc.Other_Field1).SingleOrDefault();
                            if (practitioner != null)
                            {
                                dr["Surgeon"] = practitioner.ToString();
                            }
                            dr["Date/Period"] = vc.Other_Period;
                            dr["Remarks"] = vc.Other_remark;
                            hascolour = true;
                        }
                    }

                    ConceptTable.Rows.Add(dr);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            TreeNodeColorHelper.ColorNode(node, hascolour);
            // The table is rebound after every rebuild, and hiding Id and GroupId keeps their
            // values in the rows for the double-click handler.
            eMedGrid.DataGridView.DataSource = ConceptTable;
            List<string> remove = new List<string>();
            remove.Add("Id");
            remove.Add("GroupId");
            eMedGrid.SetInvisibleCols(remove);
            try
            {
                // Widths are set in their own try, so a missing column leaves default widths
                // instead of raising an error.
                eMedGrid.DataGridView.Columns["Surgery"].Width = 150;
                eMedGrid.DataGridView.Columns["Surgeon"].Width = 150;
                eMedGrid.DataGridView.Columns["Date/Period"].Width = PeriodWidth;
            }
            catch { }
        }

        
        private void HandleOnDoubleClick(object sender, DataGridViewCellEventArgs e)
        { 
                // A negative row index means the header was clicked, so nothing opens.
                if (e.RowIndex < 0)
                    return;
                try
                {
                    SurgeryEntryFrm frm = new SurgeryEntryFrm(ConsultFile.Id);
                    // The row's group is read before the dialog opens so the same group can be
                    // shown again after a save.
                    string groupId = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["GroupId"].Value.ToString();
                    string surgeryId = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString();
                    frm.SurgeryId = surgeryId;
                    if (DialogResult.OK == frm.ShowDialog())
                    {
                        // Concepts are reloaded first so that ShowSurgery merges the newly saved
                        // values into the rebuilt rows.
                        LoadConcepts();
                        SurgerySubSubGroup grp = _group.Where(x => x.Id.ToString() == groupId).SingleOrDefault();
                        ShowSurgery(grp, TreeView.SelectedNode); 
                    } 
                    frm.Dispose();
                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message); }
        }

        private void HandleOnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
                try
                {
                    SurgerySubSubGroup grp = e.Node.Tag as SurgerySubSubGroup;
                    ShowSurgery(grp, e.Node); 
                  
                    TreeView.SelectedNode = e.Node;

                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message); }
        }

        private void HandleOnViewDetailsClick(object sender, EventArgs e)
        {
            try
            {
               
                OpenViewDetails(ConsultFile.Id); 
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        void HandleLastEncounerClick(object sender, EventArgs e)
        {
            try
            {
                // Passes the previous consultation's Id; OpenViewDetails compares it with
                // ConsultFile.Id to flag the dialog as a previous encounter.
                OpenViewDetails(PreviousConsultFile.Id.ToString()); 
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

    


        private void OpenViewDetails(string  encounterId)
        {
        long consultId;
        // A non-numeric id parses to 0 and is embedded as a number, so it cannot change the SQL
        // text.
        long.TryParse(encounterId, out consultId);
        // Single quotes in OtherType are doubled so the value stays one string literal inside the
        // WHERE clause.
        string otherType = (OtherType ?? string.Empty).Replace("'", "''");
        // The query begins with a false bit column named select, giving each result row an
        // unticked checkbox, and returns vc.Id as the key column named by KeyColName.
        string sql = "select cast(0 as bit) as 'select',   s.Name as [Surgery],";
            sql += "(p.FirstName + ' ' + p.Lastname ) as Surgeon,vc.Other_Period as [Period], vc.Other_Remark as [Remarks]  ,vc.Id   ";
            sql += " FROM VisitConcepts as vc";
            sql += " LEFT JOIN Surgery as s on s.Id=vc.Other_Id ";
            sql += " LEFT JOIN SurgerySubSubGroup as sg on sg.Id = s.SurgerySubSubGroupId";
            sql += " LEFT JOIN MedicalPractioner as p on p.Id =vc.Other_Field1";
            sql += " WHERE Consult_Id=" + consultId;
            sql += " AND OTHER_TYPE='" + otherType + "'";

            // show the current user the data 
            GridDialog gridDialog = new GridDialog(PreviousConsultFile.Id, Int64.Parse(ConsultFile.Id));
            // From the view-details button the id equals ConsultFile.Id, so IsPrevEncounter is
            // false; from the last-encounter button it differs, so it is true.
            gridDialog.IsPrevEncounter = encounterId != ConsultFile.Id;
            gridDialog.Text = "Surgery Details";
            gridDialog.KeyColName = "Id";
            gridDialog.EMedGrid.NeedsHeader = true;
            gridDialog.EMedGrid.HeaderText = "No of Surgery : ";
            gridDialog.EMedGrid.LoadSQL(sql);
            // Only an OK on a previous-encounter dialog reruns Init, which reloads the groups and
            // rebuilds the tree; in every other case the dialog is just disposed.
            if (gridDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && gridDialog.IsPrevEncounter)
            {
                gridDialog.Dispose();
                Init();
            }
            else
            {
                gridDialog.Dispose();
            }
        }
    }
}
