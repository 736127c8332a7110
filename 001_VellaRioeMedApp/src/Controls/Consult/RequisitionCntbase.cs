/*
 * Lets the user pick requisition tests for one consult. The left of the top row holds a tree of
 * test groups, the middle an editable grid of the selected group's tests with a check column, and
 * an optional right grid shows what is inside a lab profile. Below them a summary grid lists
 * everything already chosen. Init calls LoadData, which fills the tree from per-type static group
 * tables, colours every group node, loads the first group's tests and rebuilds the summary.
 * Ticking or unticking a test ends in HandleAfterCellEdit, which writes the VisitConcepts row and
 * then refreshes the node colour and the summary. ConceptType and ConsultFile must be set before
 * Init, since every query filters on both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class RequisitionCntbase : ConsultControlBase
    {
        private KryptonPanel kryptonPanel1;
        private KryptonPanel m_leftPanelTop;
        private KryptonHeader m_groupHeader;
        private TreeView treeView1;
        private KryptonHeader kryptonHeader1;
        private KryptonPanel m_bottomPanel;
        private eMedGrid m_summaryGrid;
        private KryptonButton m_deleteAllBT;
        private KryptonButton m_deleteBT;
        private KryptonPanel m_rightPanel;
        private eMedGrid eMedGrid1;
        private eMedGrid eMedGrid2;
        /// <summary>
        /// Position of the check column in eMedGrid1. Both LoadTest queries select Id, ConceptId
        /// and then the bit column aliased ' ', so that column is reached by index 2 rather than by
        /// name. Reordering the selected columns breaks the width setting in LoadTest and the bool
        /// cast in HandleAfterCellEdit.
        /// </summary>
        private int _checkIndex = 2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Makes eMedGrid1 editable cell by cell, so the check box and the Remarks text can be
        /// changed in place. Hooks the end-of-edit and cell-click handlers and hides the right
        /// panel; callers that want the profile breakdown show it through RightPanel.
        /// </summary>
        public RequisitionCntbase()
        {
            InitializeComponent();
            this.eMedGrid1.DataGridView.ReadOnly = false;
            this.eMedGrid1.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.eMedGrid1.DataGridView.CellEndEdit += new DataGridViewCellEventHandler(HandleAfterCellEdit);
            this.eMedGrid1.DataGridView.CellClick += new DataGridViewCellEventHandler(HandleOnCellClick);
            this.m_summaryGrid.HeaderText = "Tests ";
            this.m_summaryGrid.AddCount = false;
            this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(HandleOnNoadClick);
            this.eMedGrid1.AddCount = false;
            RightPanel.Visible = false;
        }

        /// <summary>
        /// Only lab-test requisitions have profiles, so for the other types a click does nothing.
        /// For lab tests it shows the tests inside the clicked profile in eMedGrid2. The empty
        /// catch absorbs the exception raised when the header row (RowIndex -1) or an empty cell is
        /// clicked.
        /// </summary>
        private void HandleOnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ConceptType!= VisitConceptType.Requisition_LabTest) return;
            try
            {
                var id = this.eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString();
                var name = this.eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["name"].Value.ToString();
                LoadSubGrid(id,name);

            }catch(Exception){ }
        }

        public TreeView TreeView
        {
            get { return this.treeView1; }
        }

        public eMedGrid EmedGrid1
        {
            get { return this.eMedGrid1; }
        }

        public eMedGrid EmedGrid2
        {
            get { return this.eMedGrid2; }
        }

        public KryptonPanel RightPanel
        {
            get { return m_rightPanel; }
        }

        /// <summary>
        /// Chooses the action from two facts: whether the row already has a ConceptId, and whether
        /// it is now checked. Checked with no ConceptId inserts a concept and stores the returned
        /// Id in the row. Checked with a ConceptId saves the Remarks text. Unchecked with a
        /// ConceptId deletes the concept. Unchecked with none does nothing. Example: ticking row Id
        /// 15 with an empty ConceptId inserts Other_id "15", Other_type from ConceptType and
        /// Consult_id from ConsultFile.
        /// </summary>
        private void HandleAfterCellEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var dataGridViewRow = this.eMedGrid1.DataGridView.Rows[e.RowIndex];
            string id = dataGridViewRow.Cells["Id"].Value.ToString();
            string conceptid = dataGridViewRow.Cells["conceptid"].Value.ToString();
            var checkBoxCell = (dataGridViewRow.Cells[_checkIndex] as DataGridViewCheckBoxCell);
            // The cell's value comes from the query's cast-to-bit column, so it is a boxed bool.
            bool isChecked = (bool)  checkBoxCell.Value;
            if (!isChecked && String.IsNullOrWhiteSpace(conceptid)) return;
            VisitConcepts visitconcept = new VisitConcepts();
            if (!String.IsNullOrEmpty(conceptid))
            {
                if(!isChecked)
                {
                    DBContext.RunQuery("delete from Visitconcepts where Id=" + conceptid);
                    // Clearing the stored Id makes the next tick insert a fresh concept instead of
                    // updating the deleted one.
                    dataGridViewRow.Cells["conceptid"].Value = System.DBNull.Value;
                }
                else
                {
                    var sqlCondtion = "select * from Visitconcepts where Id=" + conceptid;

                    using (var apibase = new DomainAPIBase())
                    {
                        visitconcept =
                            apibase.GetBySql(new VisitConcepts(), sqlCondtion) as VisitConcepts;

                        // Only the imaging and other-test queries return a Remarks column, so for
                        // lab tests a re-edit of a checked row writes nothing.
                        if (this.eMedGrid1.DataGridView.Columns.Contains("Remarks") && dataGridViewRow.Cells["Remarks"] != null)
                        {
                            visitconcept.Other_remark = dataGridViewRow.Cells["Remarks"].Value.ToString();
                            DBContext.RunQuery(visitconcept.GetUpdateString());
                        }
                    }
                }
            }
            else
            {
                visitconcept.Consult_id = this.ConsultFile.Id;
                visitconcept.Other_id = id;
                visitconcept.Other_type = this.ConceptType.ToString();

                if (this.eMedGrid1.DataGridView.Columns.Contains("Remarks") && dataGridViewRow.Cells["Remarks"]!=null)
                {
                    visitconcept.Other_remark = dataGridViewRow.Cells["Remarks"].Value.ToString();
                }

                // The value returned by RunInsert becomes the concept Id. Writing it back into the
                // row lets later edits of that row take the update or delete branch.
                visitconcept.Id = DBContext.RunInsert(visitconcept.GetInsertString());
                dataGridViewRow.Cells["ConceptId"].Value = visitconcept.Id;
            }

            // The group may have gained its first choice or lost its last one, so its colour is
            // recomputed. This uses the selected node, assuming the grid shows that node's tests.
            HandleGroupColor(this.treeView1.SelectedNode);
            this.ReloadSummary();
        }

        /// <summary>
        /// Joins this consult's chosen concepts to their test and group tables. Lab tests use
        /// commonname and LabTestGroupMaster and show a Profile column. Imaging and other tests use
        /// Imaging and imaginggroup and add Remarks. Both branches share the filter on Other_Type
        /// and Consult_Id and sort by group name.
        /// </summary>
        public virtual void ReloadSummary()
        {
            var sql = "";

            if (this.ConceptType == VisitConceptType.Requisition_LabTest)
            {
                sql += "select gr.Id as GroupId, vc.Id,ltrim(rtrim(gr.Name)) as [Group], ltrim(rtrim(test.labtest_commonname)) as Profile from visitconcepts as vc";
                sql += " INNER JOIN commonname as test on test.commonname_id=vc.Other_Id";
                sql += " INNER JOIN LabTestGroupMaster as gr on gr.Id=test.labgroupid ";
                
            }
            else if( this.ConceptType == VisitConceptType.Requisition_ImageTest || this.ConceptType == VisitConceptType.Requisition_OtherTest)
            {
                sql += "select gr.Id as GroupId, vc.Id,ltrim(rtrim(gr.Name)) as [Group], ltrim(rtrim(test.Name)) as [TestName], vc.Other_remark as Remarks from visitconcepts as vc";
                sql += " INNER JOIN Imaging as test on test.id=vc.Other_Id";
                sql += " INNER JOIN imaginggroup as gr on gr.Id=test.ImagingGroupId ";
            }

            sql += " WHERE vc.Other_Type='" + ConceptType.ToString() + "'";
            sql += " AND vc.Consult_Id=" + ConsultFile.Id;
            sql += " Order by gr.Name asc";

            this.m_summaryGrid.DataGridView.DataSource = DBContext.RunQuery(sql);
           
            // Id and GroupId stay in the bound data because HandleDeleteClick reads them from the
            // selected row; they are only passed to SetInvisibleCols.
            var invisibleList = new List<string>();
            invisibleList.Add("Id");
            invisibleList.Add("GroupId");

            m_summaryGrid.SetInvisibleCols(invisibleList);
            this.m_summaryGrid.DataGridView.Columns["Group"].Width = 200;
            // Remarks exists only for imaging and other-test summaries.
            if (this.m_summaryGrid.DataGridView.Columns["Remarks"] != null)
            {
                this.m_summaryGrid.DataGridView.Columns["Remarks"].Width = 400;
                
            }
            // Both delete buttons are enabled only while the summary has at least one row.
            m_deleteBT.Enabled = this.m_summaryGrid.DataGridView.Rows.Count > 0;
            m_deleteAllBT.Enabled = m_deleteBT.Enabled;
        }

        private void HandleOnNoadClick(object sender, TreeNodeMouseClickEventArgs e)
        {
           LoadTest(e.Node);
        }

        /// <summary>
        /// Static, so shared by every instance of this control and every subclass. They start from
        /// the CacheHelper tables, and LoadData fills any that are null with one query on first
        /// use. After that the group lists are not re-read for the rest of the process.
        /// </summary>
        private static DataTable _labGroup = CacheHelper._labGroup;
        private static DataTable _imgGroup = CacheHelper._imgGroup;
        private static DataTable _otherGroup = CacheHelper._otherGroup;

        /// <summary>
        /// Selects the tables, columns and headers used by every query. The code handles
        /// Requisition_LabTest, Requisition_ImageTest and Requisition_OtherTest.
        /// </summary>
        public VisitConceptType ConceptType { get; set; }

       
        public void Init()
        {
            this.LoadData();
        }

        /// <summary>
        /// With a null node it selects and loads the first tree node; with an empty tree it
        /// returns. The node's Tag holds the group id string set by LoadData. The left join gives
        /// every test in the group a row, with ConceptId and a check value of 1 only when this
        /// consult already chose it for this type. Example: if test 15 of group 3 was chosen, its
        /// row reads (15, concept id, true, name).
        /// </summary>
        public virtual void LoadTest(TreeNode node)
        {

            if (node == null)
            {
                if (treeView1.Nodes.Count > 0)
                {
                    node = treeView1.Nodes[0];
                    this.treeView1.SelectedNode = node;
                }
            }

            if (node == null) return;

            var id = node.Tag.ToString();
            var name = node.Text.Trim();

            // A node whose Tag is an empty string runs no query.
            if (String.IsNullOrEmpty(id)) return;
            var sql = "";

            if (ConceptType == VisitConceptType.Requisition_LabTest)
            {
                sql = "select  cn.[commonname_id] as Id, vc.Id as ConceptId,case when vc.Other_Id=cn.[commonname_id] then cast(1 as bit) else cast(0 as bit) end AS ' ', cn.labtest_commonName as Name from commonname as cn ";
                sql += "LEFT JOIN VISITCONCEPTS as vc on vc.Other_Id=cn.[commonname_id] and vc.consult_Id=" + ConsultFile.Id;
                sql += " AND vc.Other_type='" + ConceptType.ToString() + "'";
                sql += " where cn.labgroupid=" + id;
                sql += " order by cn.commonname_displayorder";

                eMedGrid1.HeaderText = "Profiles/Tests - "+name.Trim();
            }
            else if (ConceptType == VisitConceptType.Requisition_ImageTest || ConceptType == VisitConceptType.Requisition_OtherTest)
            {

                sql = " select lm.Id,vc.Id as ConceptId, case when vc.Other_Id=lm.Id then cast(1 as bit) else cast(0 as bit) end AS ' ', ltrim(rtrim(lm.Name)) as Name, vc.other_remark as Remarks  from Imaging as lm ";
                sql += " LEFT JOIN VISITCONCEPTS as vc on vc.Other_Id=lm.Id and vc.Consult_Id=" + ConsultFile.Id;
                sql += " AND vc.Other_Type='" + ConceptType.ToString() + "'";
                sql += " WHERE lm.ImagingGroupId=" + id;

                eMedGrid1.HeaderText = "Imaging Tests - " + name.Trim();

                // Other tests use the same Imaging tables as imaging tests; LoadData separates
                // their groups by I_O = 'O', and only the header text differs here.
                if (this.ConceptType == VisitConceptType.Requisition_OtherTest)
                {
                    eMedGrid1.HeaderText = "Other Tests - " + name.Trim();
                }
            }

            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery(sql);
            this.eMedGrid1.DataGridView.Columns[_checkIndex].Width = 30;
            // Only the check column (and Remarks, where present) is meant to be edited.
            this.eMedGrid1.DataGridView.Columns["Name"].ReadOnly = true;

            if (ConceptType == VisitConceptType.Requisition_ImageTest || ConceptType == VisitConceptType.Requisition_OtherTest)
            {
                this.eMedGrid1.DataGridView.Columns["Name"].Width = 200;
            }


            var invisibleList = new List<string>();
            invisibleList.Add("Id");
            invisibleList.Add("ConceptId");

            eMedGrid1.SetInvisibleCols(invisibleList);
            this.HandleGroupColor(node);

            // For lab tests, the first profile's contents are shown straight away, so eMedGrid2
            // never shows a profile from the previously selected group.
            if (this.eMedGrid1.DataGridView.Rows.Count > 0 && ConceptType == VisitConceptType.Requisition_LabTest)
            {
                var profileId = this.eMedGrid1.DataGridView.Rows[0].Cells["id"].Value.ToString();
                var profilename = this.eMedGrid1.DataGridView.Rows[0].Cells["name"].Value.ToString();
                LoadSubGrid(profileId, profilename);
            }
        }

        /// <summary>
        /// Fills eMedGrid2 with the names of the lab tests whose CommonId equals the profile id. If
        /// CacheHelper.labTestMaster is null, it loads every LabTestMaster on each call, because
        /// the result is not stored. The Int32.Parse throws on a non-numeric id; HandleOnCellClick
        /// catches that exception, but LoadTest does not.
        /// </summary>
        private void LoadSubGrid(string profileId,string profilename)
        {
            this.eMedGrid2.HeaderText = "Tests in " + profilename;

            var Id = Int32.Parse(profileId);
            var all = CacheHelper.labTestMaster;
            if (all == null)
                using (var api = new DomainAPIBase()) all = api.GetAll(new LabTestMaster()).Select(e => e as LabTestMaster).ToList();
            var labTestMasters = all.Where(i => i.CommonId == Id).ToList();
            var dataset = new DataTable();
            dataset.Columns.Add("Name");
            foreach (var labTestMaster in labTestMasters)
            {
                var dataRow = dataset.NewRow();
                dataRow["Name"] = labTestMaster.Name;
                dataset.Rows.Add(dataRow);
            }
            eMedGrid2.DataGridView.DataSource = dataset;
        }


        /// <summary>
        /// Marks a group node green when this consult has at least one chosen concept of the
        /// current type in that group, and black otherwise. It reads the group id from node.Tag, so
        /// the node must come from this control's tree.
        /// </summary>
        protected void HandleGroupColor(TreeNode node)
        {
            var sql = "select vc.Id from  VisitConcepts as vc ";
            if (ConceptType == VisitConceptType.Requisition_LabTest)
            {
                sql += " Inner join commonname as lm on lm.commonname_id =vc.Other_Id AND lm.labgroupid=" + node.Tag.ToString();
            }
            else
            {
                sql += " Inner join Imaging as lm on lm.Id =vc.Other_Id AND lm.ImagingGroupId=" + node.Tag.ToString();
            }
            sql += " WHERE vc.Other_Type='" + ConceptType.ToString() + "'";
            sql += " and vc.Consult_Id=" + ConsultFile.Id;
            var dataTable = DBContext.RunQuery(sql);
            node.ForeColor = (dataTable.Rows.Count > 0 ? System.Drawing.Color.Green : System.Drawing.Color.Black);

        }

        /// <summary>
        /// The lab-group query is the default; the imaging and other-test branches replace it with
        /// imaginggroup rows filtered by I_O 'I' or 'O'.
        /// </summary>
        private void LoadData()
        {
            var sql = "select Id, Name From LabTestGroupMaster order by DisplayOrder";
            m_groupHeader.Text = "Group";

            var dataTable = new DataTable();


            if (ConceptType == VisitConceptType.Requisition_ImageTest)
            {
                sql = "select id,Name from imaginggroup WHERE I_O='I' order by DisplayOrder ";
                m_groupHeader.Text = "Group";
                if (_imgGroup == null)
                {
                    _imgGroup = DBContext.RunQuery(sql);
                }

                dataTable = _imgGroup;

            }
            else if (ConceptType == VisitConceptType.Requisition_OtherTest)
            {
                sql = "select id,Name from imaginggroup WHERE I_O='O' order by DisplayOrder ";
                m_groupHeader.Text = "Group";
                if (_otherGroup == null)
                {
                    _otherGroup = DBContext.RunQuery(sql);
                }

                dataTable = _otherGroup;
            }
            else
            {

                if (_labGroup == null)
                {
                    _labGroup = DBContext.RunQuery(sql);
                }

                dataTable = _labGroup;
            }

            // The tree is built only while it is empty. Repeated calls, such as the one after
            // Delete All, keep the existing nodes and only recolour them.
            if (this.treeView1.Nodes.Count == 0)
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    var node = new TreeNode();
                    node.Tag = dr["id"].ToString();
                    node.Text = dr["Name"].ToString();
                    treeView1.Nodes.Add(node);
                }
            }

            foreach (TreeNode nodex in treeView1.Nodes)
            {
                HandleGroupColor(nodex);
            }
            // Passing null always reloads the first group, not whichever group was selected
            // before.
            LoadTest(null);
            this.ReloadSummary();
        }

        /// <summary>
        /// After confirmation, deletes every concept of this type for the consult. LoadData then
        /// recolours all nodes, reloads the first group's tests and empties the summary.
        /// </summary>
        private void HandleDeleteAllClick(object sender, EventArgs e)
        {
            var r= MessageBox.Show("Are you sure, you want to delete all entries?", "Confirm Delete All", MessageBoxButtons.YesNo);
            if (DialogResult.Yes == r)
            {
                var sql = "delete from Visitconcepts where Consult_Id=" + ConsultFile.Id;
                sql += " AND Other_Type='" + ConceptType.ToString() + "'";
                DBContext.RunQuery(sql);
                LoadData();
            }
        }

        /// <summary>
        /// Acts on the first selected summary row and does nothing when no row is selected. After
        /// deleting that concept, it finds the tree node whose Tag matches the row's GroupId and
        /// recolours it. If that group is the one on screen, it reloads the group's tests so the
        /// check box clears. The summary is reloaded inside the match, so it refreshes once per
        /// matching node.
        /// </summary>
        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (m_summaryGrid.DataGridView.SelectedRows.Count > 0)
            {
                var dataGridViewRow = m_summaryGrid.DataGridView.SelectedRows[0];
                var id = dataGridViewRow.Cells["Id"].Value.ToString();
                var GroupId = dataGridViewRow.Cells["GroupId"].Value.ToString();
                var sql = "delete from visitconcepts where Id=" + id;
                DBContext.RunQuery(sql);

                foreach (TreeNode node in treeView1.Nodes)
                {
                    if (node.Tag.ToString() == GroupId)
                    {
                        HandleGroupColor(node);
                        if (node.IsSelected)
                        {
                            LoadTest(node);
                        }
                        this.ReloadSummary();
                    }
                }

            }


        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base control
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the control. The top panel holds the 220-wide tree on the left, the 400-wide
        /// right panel and the test grid filling the middle. Under it come the summary header, the
        /// summary grid filling the remaining height and the button bar docked at the bottom.
        /// Docking is resolved from the last-added control first, so the order of the Controls.Add
        /// calls fixes which control takes its edge first.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_summaryGrid = new eMedGrid();
            this.m_bottomPanel = new KryptonPanel();
            this.m_deleteBT = new KryptonButton();
            this.m_deleteAllBT = new KryptonButton();
            this.kryptonHeader1 = new KryptonHeader();
            this.kryptonPanel1 = new KryptonPanel();
            this.eMedGrid1 = new eMedGrid();
            this.m_rightPanel = new KryptonPanel();
            this.eMedGrid2 = new eMedGrid();
            this.m_leftPanelTop = new KryptonPanel();
            this.treeView1 = new TreeView();
            this.m_groupHeader = new KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).BeginInit();
            this.m_bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
            this.m_rightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanelTop)).BeginInit();
            this.m_leftPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_summaryGrid
            // 
            this.m_summaryGrid.AddCount = true;
            this.m_summaryGrid.Dock = DockStyle.Fill;
            this.m_summaryGrid.HeaderText = "";
            this.m_summaryGrid.Location = new System.Drawing.Point(0, 406);
            this.m_summaryGrid.Name = "m_summaryGrid";
            this.m_summaryGrid.NeedsHeader = true;
            this.m_summaryGrid.Size = new System.Drawing.Size(774, 87);
            this.m_summaryGrid.TabIndex = 3;
            // 
            // m_bottomPanel
            // 
            this.m_bottomPanel.Controls.Add(this.m_deleteBT);
            this.m_bottomPanel.Controls.Add(this.m_deleteAllBT);
            this.m_bottomPanel.Dock = DockStyle.Bottom;
            this.m_bottomPanel.Location = new System.Drawing.Point(0, 493);
            this.m_bottomPanel.Name = "m_bottomPanel";
            this.m_bottomPanel.Size = new System.Drawing.Size(774, 34);
            this.m_bottomPanel.TabIndex = 2;
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(130, 4);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(90, 25);
            this.m_deleteBT.TabIndex = 1;
            this.m_deleteBT.Values.Text = "Delete ";
            this.m_deleteBT.Click += new EventHandler(this.HandleDeleteClick);
            // 
            // m_deleteAllBT
            // 
            this.m_deleteAllBT.Location = new System.Drawing.Point(26, 4);
            this.m_deleteAllBT.Name = "m_deleteAllBT";
            this.m_deleteAllBT.Size = new System.Drawing.Size(90, 25);
            this.m_deleteAllBT.TabIndex = 0;
            this.m_deleteAllBT.Values.Text = "Delete All";
            this.m_deleteAllBT.Click += new EventHandler(this.HandleDeleteAllClick);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 375);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(774, 31);
            this.kryptonHeader1.TabIndex = 1;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Summary of selected requisitions";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.eMedGrid1);
            this.kryptonPanel1.Controls.Add(this.m_rightPanel);
            this.kryptonPanel1.Controls.Add(this.m_leftPanelTop);
            this.kryptonPanel1.Dock = DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(774, 375);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(220, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(154, 375);
            this.eMedGrid1.TabIndex = 2;
            // 
            // m_rightPanel
            // 
            this.m_rightPanel.Controls.Add(this.eMedGrid2);
            this.m_rightPanel.Dock = DockStyle.Right;
            this.m_rightPanel.Location = new System.Drawing.Point(374, 0);
            this.m_rightPanel.MinimumSize = new System.Drawing.Size(400, 0);
            this.m_rightPanel.Name = "m_rightPanel";
            this.m_rightPanel.Size = new System.Drawing.Size(400, 375);
            this.m_rightPanel.TabIndex = 1;
            // 
            // eMedGrid2
            // 
            this.eMedGrid2.AddCount = true;
            this.eMedGrid2.Dock = DockStyle.Fill;
            this.eMedGrid2.HeaderText = "";
            this.eMedGrid2.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid2.MinimumSize = new System.Drawing.Size(400, 0);
            this.eMedGrid2.Name = "eMedGrid2";
            this.eMedGrid2.NeedsHeader = true;
            this.eMedGrid2.Size = new System.Drawing.Size(400, 375);
            this.eMedGrid2.TabIndex = 0;
            // 
            // m_leftPanelTop
            // 
            this.m_leftPanelTop.Controls.Add(this.treeView1);
            this.m_leftPanelTop.Controls.Add(this.m_groupHeader);
            this.m_leftPanelTop.Dock = DockStyle.Left;
            this.m_leftPanelTop.Location = new System.Drawing.Point(0, 0);
            this.m_leftPanelTop.Name = "m_leftPanelTop";
            this.m_leftPanelTop.Size = new System.Drawing.Size(220, 375);
            this.m_leftPanelTop.TabIndex = 0;
            // 
            // treeView1
            // 
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 31);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(220, 344);
            this.treeView1.TabIndex = 1;
            // 
            // m_groupHeader
            // 
            this.m_groupHeader.Dock = DockStyle.Top;
            this.m_groupHeader.Location = new System.Drawing.Point(0, 0);
            this.m_groupHeader.Name = "m_groupHeader";
            this.m_groupHeader.Size = new System.Drawing.Size(220, 31);
            this.m_groupHeader.TabIndex = 0;
            this.m_groupHeader.Values.Description = "";
            this.m_groupHeader.Values.Heading = "Group Name";
            this.m_groupHeader.Values.Image = null;
            // 
            // RequisitionCntbase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.m_summaryGrid);
            this.Controls.Add(this.m_bottomPanel);
            this.Controls.Add(this.kryptonHeader1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "RequisitionCntbase";
            this.Size = new System.Drawing.Size(774, 527);
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).EndInit();
            this.m_bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
            this.m_rightPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanelTop)).EndInit();
            this.m_leftPanelTop.ResumeLayout(false);
            this.m_leftPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
