/*
 * A WinForms user control for entering imaging test results for the selected patient clinic visit.
 * LoadData fills the tree with imaging groups whose I_O matches GroupFilter, taken from shared
 * static lists. Clicking a node, or changing the clinic, calls ShowTest, which binds that group's
 * tests, joined to this visit's PatientTest rows, to the entry grid with a dropdown result column.
 * Finishing a cell edit runs HandleAfterCellEditing, which inserts, updates or deletes the
 * PatientTest row. HandleColor and NeedsColor then mark the groups that hold recorded results.
 * _currentGrpShowing stops ShowTest from rebinding the group already shown unless it is forced.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedApp.Forms.Others;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class InvImagingGroupCnr : InvTestBaseCnt
    {
        /// <summary>
        /// Static, so every instance shares both lists; LoadData reassigns these fields, not the
        /// CacheHelper members they start from, when the group list is empty.
        /// </summary>
        private static List<Imaging> _imagingData = CacheHelper.imaging;
        private static List<ImagingGroup> _imgGroupData = CacheHelper.imagingGroup;
        /// <summary>
        /// Group whose tests are bound to the entry grid; set only at the end of a successful
        /// ShowTest.
        /// </summary>
        private VellaRio.eMedAppData.Classes.ImagingGroup _currentGrpShowing = null;

        private System.ComponentModel.IContainer components = null;

        public InvImagingGroupCnr()
        {
            InitializeComponent();
            // A new clinic selection resets the grid to the first group and recolours the tree.
            this.PatientClinicGrid.DataGridView.SelectionChanged += new EventHandler(this.HandleOnClinicChanged);
            this.PatientTestEntryGrid.DataGridView.CellEndEdit += new DataGridViewCellEventHandler(HandleAfterCellEditing);
            this.PatientTestEntryGrid.DataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(HandleEditingShowing);
            PatientTestEntryGrid.DataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(HandleCellBeginEdit);
            this.TreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(HandleOnImagingGroupClick);
        }

        /// <summary>
        /// When the result column is edited, shows the '*'-separated options stored in the row's
        /// IMG_Results cell and writes the chosen text back, e.g. "Normal*Abnormal" offers two
        /// choices; an empty or DBNull options cell leaves ordinary editing in place.
        /// </summary>
        private void HandleEditingShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridView gv = (sender as DataGridView);
                // The check compares only against the lowercase literal "result", so a subclass
                // that overrides ResultColName with another name never gets this dialog.
                if (gv.CurrentCell.OwningColumn.Name.ToLower() == "result")
                {
                    DataGridViewCell imgCell = gv.Rows[gv.CurrentCell.RowIndex].Cells["IMG_Results"];
                    if (imgCell.Value == System.DBNull.Value)
                        return;

                    if (string.IsNullOrWhiteSpace(imgCell.Value.ToString()))
                        return;

                    string[] _list = imgCell.Value.ToString().Split('*');
                    if (_list.Length != 0)
                    {
                        // The current value becomes the dialog's preselected text; a DBNull value
                        // turns into an empty string here.
                        OptionDialog optionSelectDlgOpt = new OptionDialog(_list, gv.CurrentCell.Value.ToString());
                        optionSelectDlgOpt.Text = "Select image results";
                        optionSelectDlgOpt.StartPosition = FormStartPosition.CenterParent;
                        optionSelectDlgOpt.EMedGrid.NeedsHeader = false;
                        // Forms shown with ShowDialog are not disposed when they close, so both
                        // branches dispose the dialog explicitly.
                        if (optionSelectDlgOpt.ShowDialog() == DialogResult.OK)
                        {
                            gv.CurrentCell.Value = optionSelectDlgOpt.SelectedText;
                            optionSelectDlgOpt.Dispose();
                        }
                        else
                        {
                            optionSelectDlgOpt.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the dialog ends in a message box rather
                // than escaping the grid event.
                MessageBox.Show("error in autocomplete :" + ex.Message);
            }
        }


        /// <summary>
        /// force is false, so clicking the group already shown does not requery the database.
        /// </summary>
        private void HandleOnImagingGroupClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ImagingGroup group = e.Node.Tag as ImagingGroup;
            this.TreeView.SelectedNode = e.Node;
            this.ShowTest(group, false, e.Node);
        }

        /// <summary>
        /// Alias given to the result column in every query, and the key used to find the bound
        /// result column in the grid.
        /// </summary>
        public virtual string ResultColName
        {
            get { return "Result"; }
        }

        /// <summary>
        /// Only groups whose I_O equals this value appear in the tree; GetViewDetails also hides
        /// the remark columns when it is not "I".
        /// </summary>
        public virtual string GroupFilter
        {
            get { return "I"; }
        }

        /// <summary>
        /// Sets the test type and headers first, because LoadData and the queries read
        /// PatientTestType and ClinicId.
        /// </summary>
        public void Init()
        {
            this.PatientTestType = PatientTestType.ImageTest;
            this.PatientClinicGrid.AddCount = false;

            this.PatientClinicGrid.HeaderText = "Imaging Investigations";
            this.PatientTestEntryGrid.HeaderText = "Imaging Test Result : ";
            this.GroupHeader = "Group";

            LoadData();
            HandleColor();
        }

        private void HandleCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Delegates to the inherited overload, passing the name of the column that holds the
            // result options.
            HandleCellBeginEdit(sender, e, "IMG_RESULTS");
        }

        private void HandleOnClinicChanged(object sender, EventArgs e)
        {
            if (this.TreeView.Nodes.Count > 0)
            {
                TreeNode rootNode = TreeView.Nodes[0];
                TreeView.SelectedNode = rootNode;
                // force is true because the same group now has to show a different visit's
                // results.
                ShowTest(null, true, rootNode);
            }
            HandleColor();
        }

        /// <summary>
        /// Colours every top-level node in one query: a node is marked when any PatientTest of the
        /// current visit points to an imaging test of its group.
        /// </summary>
        private void HandleColor()
        {
            if (string.IsNullOrWhiteSpace(this.ClinicId))
                return;

            string sql = "select distinct lt.ImagingGroupId ";
            sql += " from PatientTest as pt ";

            // The visit condition sits in the LEFT JOIN, so PatientTest rows from other visits
            // still come back, but with a null ImagingGroupId that no node filter matches.
            sql += " LEFT join imaging as lt on pt.TestMasterId=lt.Id AND pt.PatientTestClinicId=" + this.ClinicId;

            DataTable dt1 = DBContext.RunQuery(sql);

            foreach (TreeNode node in this.TreeView.Nodes)
            {
                var e = node.Tag as VellaRio.eMedAppData.Classes.ImagingGroup;
                string typeId = e.Id;
                // DataTable.Select expression, e.g. a group Id of "5" gives "ImagingGroupId=5".
                string filter = "ImagingGroupId=" + typeId;
                DataRow[] dr = dt1.Select(filter);
                TreeNodeColorHelper.ColorNode(node, (dr.Length != 0));
            }
        }

        /// <summary>
        /// Recolours a single node and reports whether its group has any PatientTest for the
        /// current visit; a null node gives false, and a missing clinic clears the colour.
        /// </summary>
        private bool NeedsColor(TreeNode node)
        {
            if (node == null)
                return false;
            
            if (string.IsNullOrWhiteSpace(this.ClinicId))
            {
                TreeNodeColorHelper.ColorNode(node, false);
                return false;
            }

            var e = node.Tag as VellaRio.eMedAppData.Classes.ImagingGroup;

            string sql = "select distinct lt.Id";
            sql += " from PatientTest as pt ";

            sql += " LEFT join Imaging as lt on pt.TestMasterId=lt.Id AND pt.PatientTestClinicId=" + this.ClinicId;
            // The WHERE on lt drops the unmatched rows that the LEFT JOIN keeps, so only tests of
            // this group recorded for this visit are counted.
            sql += " WHERE lt.ImagingGroupId=" + e.Id;

            DataTable dt1 = DBContext.RunQuery(sql);

            TreeNodeColorHelper.ColorNode(node, dt1.Rows.Count > 0);
            return dt1.Rows.Count > 0;
        }

        /// <summary>
        /// Loads the base data, fetches groups and imaging tests once when the shared group list is
        /// empty, and rebuilds the tree, then forces the first group into the grid.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            if (_imgGroupData.Count == 0)
            {
                using (DomainAPIBase domainApi = new DomainAPIBase())
                {
                    // Both lists are ordered by DisplayOrder, which becomes the order of the tree
                    // nodes.
                    _imgGroupData = domainApi.GetAll(new ImagingGroup()).Select(e => e as ImagingGroup).OrderBy(i => i.DisplayOrder).ToList<ImagingGroup>();
                    _imagingData = domainApi.GetAll(new Imaging()).Select(e => e as Imaging).OrderBy(i => i.DisplayOrder).ToList<Imaging>();
                }
            }
            // The tree is cleared each time, so repeated calls do not duplicate nodes.
            TreeView.Nodes.Clear();

            foreach (var grp in _imgGroupData)
            {
                if (grp.I_O == this.GroupFilter)
                {
                    var node = new TreeNode();
                    node.Text = grp.Name;
                    node.Tag = grp;
                    TreeView.Nodes.Add(node);
                }
            }
            if (TreeView.Nodes.Count > 0)
            {
                TreeNode rootNode = TreeView.Nodes[0];
                TreeView.SelectedNode = rootNode;
                ShowTest(null, true, rootNode);
            }
        }

        /// <summary>
        /// Binds the tests of grpMaster (or the first node's group when null) to the entry grid for
        /// the current clinic visit; nothing happens without a clinic or when the group is already
        /// shown and force is false.
        /// </summary>
        private void ShowTest(VellaRio.eMedAppData.Classes.ImagingGroup grpMaster, bool force, TreeNode node)
        {
            if (grpMaster == null)
            {
                if (TreeView.Nodes.Count > 0)
                {
                    grpMaster = TreeView.Nodes[0].Tag as VellaRio.eMedAppData.Classes.ImagingGroup;
                }
                else
                {
                    return;
                }
            }

            if (grpMaster == _currentGrpShowing && !force)
                return;
            if (string.IsNullOrEmpty(this.ClinicId))
                return;

            // Every imaging test of the group is listed whether or not it has a result; ConceptId
            // is the PatientTest Id, or null when none exists yet, and R_YN/L_YN are constant
            // false bit columns.
            string sql = "select lt.Id,pt.Id as ConceptId,LTRIM(RTRIM(lt.Name)) as Name, pt.resulttext as " + ResultColName + ", ";
            sql += " lt.IsPair,cast (0 as bit) as R_YN, pt.R_Remark, cast (0 as bit) as L_YN, pt.L_Remark, LTRIM(RTRIM(lt.Img_Results)) as Img_Results";
            sql += " from imaging as lt ";
            sql += " LEFT join PatientTest as pt on pt.TestMasterId=lt.Id AND pt.PatientTestClinicId=" + this.ClinicId;
            sql += " WHERE lt.ImagingGroupId=" + grpMaster.Id;
            sql += " order by lt.DisplayOrder ";
            DataTable dt1 = DBContext.RunQuery(sql);

            // Helper columns that HandleAfterCellEditing, ColorGrid and HandleEditingShowing read
            // by name but the user does not need to see.
            List<string> hideCols = new List<string>();
            hideCols.Add("Id");
            hideCols.Add("ConceptId");
            hideCols.Add("IsPair");
            hideCols.Add("R_YN");
            hideCols.Add("L_YN");
            hideCols.Add("Img_Results");
            hideCols.Add("R_Remark");
            hideCols.Add("L_Remark");
            PatientTestEntryGrid.Visible = true;
            PatientTestEntryGrid.AddCount = false;
            this.PatientTestEntryGrid.HeaderText = "Tests in [" + this.ClinicDate + " " + ClinicName + " --- " + grpMaster.Name.Trim() + "]";
            // The combo column of the last binding is removed first, so the new binding generates
            // the ResultColName column again (under Mono a column bound to a field stops it). The
            // current cell is cleared first, since removing the column that holds it throws.
            PatientTestEntryGrid.DataGridView.CurrentCell = null;
            // ToList takes a snapshot, because removing from the Columns collection while
            // enumerating it directly would throw.
            foreach (DataGridViewColumn column in PatientTestEntryGrid.DataGridView.Columns.Cast<DataGridViewColumn>().ToList())
                if (column.HeaderText == ResultColName + " ") PatientTestEntryGrid.DataGridView.Columns.Remove(column);
            this.PatientTestEntryGrid.DataGridView.DataSource = dt1;
            KryptonDataGridViewComboBoxColumn col1 = CreateDropDownColumn(ResultColName + " ", ResultColName);
            // If a column with the dropdown's header survived the rebind, the new dropdown is not
            // added a second time.
            bool isNew = true;
            foreach (DataGridViewColumn column in PatientTestEntryGrid.DataGridView.Columns)
            {
                if (column.HeaderText == col1.HeaderText)
                {
                    isNew = false;
                    break;
                }
            }
            if (isNew)
            {
                List<string> hideCols1 = new List<string>();
                hideCols1.Add(ResultColName);
                // The plain bound result column is hidden and the dropdown, which is bound to the
                // same field, is shown at display position 3 instead.
                PatientTestEntryGrid.SetInvisibleCols(hideCols1);
                col1.DisplayIndex = 3;
                PatientTestEntryGrid.DataGridView.Columns.Add(col1);
            }
            PatientTestEntryGrid.SetInvisibleCols(hideCols);
            PatientTestEntryGrid.DataGridView.Columns["Name"].ReadOnly = true;
            PatientTestEntryGrid.DataGridView.Columns["Name"].Width = 200;

            // Indexed by ResultColName, so a subclass's alias must match the column produced by
            // the query.
            PatientTestEntryGrid.DataGridView.Columns[ResultColName].Width = 200;
            PatientTestEntryGrid.DataGridView.Columns["R_Remark"].MinimumWidth = 200;
            PatientTestEntryGrid.DataGridView.Columns["L_Remark"].MinimumWidth = 200;
            // Paired remark columns are hidden only for the OtherTest type.
            if (this.PatientTestType == PatientTestType.OtherTest)
            {
                PatientTestEntryGrid.DataGridView.Columns["R_Remark"].Visible = false;
                PatientTestEntryGrid.DataGridView.Columns["L_Remark"].Visible = false;
            }

            ColorGrid();
            _currentGrpShowing = grpMaster;
            // Recolours just the clicked node, since its results may differ from the tree-wide
            // pass.
            NeedsColor(node);
        }

        /// <summary>
        /// Rows whose test is not paired get a read-only grey R_Remark cell; IsPair must be
        /// non-null, because bool.Parse accepts only text such as "True" or "False".
        /// </summary>
        private void ColorGrid()
        {
            foreach (DataGridViewRow row in PatientTestEntryGrid.DataGridView.Rows)
            {
                bool isPair = bool.Parse(row.Cells["IsPair"].Value.ToString());
                if (!isPair)
                {
                    row.Cells["R_Remark"].ReadOnly = true;
                    row.Cells["R_Remark"].Style.BackColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Shows this patient's results from every non-deleted visit of the current test type in a
        /// modal grid, newest visit first.
        /// </summary>
        protected override void GetViewDetails()
        {
            // Convert style 107 shows the test date as month name, day and year.
            string sql = "select lt.Id,pt.Id as ConceptId,p.establishment as Clinic,LTRIM(RTRIM(grp.Name)) as [Group], LTRIM(RTRIM(lt.Name)) as Test,Convert(varchar(12),tc.TestDate,107) as [Date],";
            sql += " pt.resulttext as " + ResultColName;
            sql += " from imaging as lt ";
            sql += " INNER join PatientTest as pt on pt.TestMasterId=lt.Id ";
            sql += "  INNER JOIN ImagingGroup as grp on grp.Id=lt.ImagingGroupId";
            // The patient filter sits in the INNER JOIN, so only this patient's visits contribute
            // rows.
            sql += " INNER JOIN PatientTestClinic as tc on tc.Id=pt.PatientTestClinicId AND tc.PatientId=" + this.PatientMaster.Id;
            sql += " INNER JOIN MedicalPractioner as p on p.Id=tc.clinicid";
            sql += " WHERE tc.testType=" + this.PatientTestType.GetHashCode().ToString();
            sql += " AND tc.IsDeleted=0";
            sql += " ORDER BY TC.CreateDate desc";

            GridDialog _gridDialog = new GridDialog();
            _gridDialog.IsPrevEncounter = false;
            _gridDialog.Text = this.PatientTestType == PatientTestType.ImageTest ? "Imaging Tests" : "Other Tests";
            _gridDialog.KeyColName = "Id";
            _gridDialog.EMedGrid.NeedsHeader = true;
            _gridDialog.EMedGrid.HeaderText = "No of Tests :";
            _gridDialog.EMedGrid.LoadSQL(sql);

            List<string> hideCols = new List<string>();
            hideCols.Add("Id");
            hideCols.Add("conceptid");
            if (this.GroupFilter != "I")
            {
                hideCols.Add("R_Remark");
                hideCols.Add("L_Remark");
            }
            _gridDialog.HideCols = hideCols;
            _gridDialog.OnBindingComplete += new GridDialog.PostBind(HandleOnBindingComplete);
            _gridDialog.ShowDialog();
            // Disposed explicitly, because a dialog shown with ShowDialog is not disposed when it
            // closes.
            _gridDialog.Dispose();
        }

        /// <summary>
        /// Sets column widths after binding; a missing column throws and is silently ignored,
        /// leaving the default widths.
        /// </summary>
        private void HandleOnBindingComplete(DataGridView gv)
        {
            try
            {
                gv.Columns["Clinic"].Width = 150;
                gv.Columns["Test"].Width = 150;
                gv.Columns["Date"].Width = 80;
                gv.Columns["Group"].Width = 100;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves the edited row: loads the existing PatientTest by ConceptId, or starts a new one
        /// for this visit and test, then copies the result and both remarks, with DBNull becoming
        /// null.
        /// </summary>
        private void HandleAfterCellEditing(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = PatientTestEntryGrid.DataGridView.Rows[e.RowIndex];
            string editedValue = row.Cells[e.ColumnIndex].Value.ToString();
            string id = row.Cells["Id"].Value.ToString();
            string conceptId = row.Cells["conceptid"].Value.ToString();

            PatientTest pt = new PatientTest();
            if (!string.IsNullOrEmpty(conceptId))
            {
                using (DomainAPIBase domainApi = new DomainAPIBase())
                {
                    pt = domainApi.GetBySql(new PatientTest(), ("select * from PatientTest where Id=" + conceptId)) as PatientTest;
                }
            }
            else
            {
                pt.PatientTestClinicId = ClinicId;
                pt.TestMasterId = id;
            }
            if (row.Cells[ResultColName].Value != System.DBNull.Value)
            {
                pt.ResultText = row.Cells[ResultColName].Value.ToString();
            }
            else
            {
                pt.ResultText = null;
            }
            if (row.Cells["R_Remark"].Value != System.DBNull.Value)
            {
                pt.R_Remark = row.Cells["R_Remark"].Value.ToString();
            }
            else
            {
                pt.R_Remark = null;
            }
            if (row.Cells["L_Remark"].Value != System.DBNull.Value)
            {
                pt.L_Remark = row.Cells["L_Remark"].Value.ToString();
            }
            else
            {
                pt.L_Remark = null;
            }
            // Decision, e.g. typing "Normal" on a row with no ConceptId inserts a record; later
            // clearing the result while both remarks are blank deletes it; any other change on a
            // saved row updates it.
            if (string.IsNullOrEmpty(pt.Id))
            {
                if (!string.IsNullOrWhiteSpace(pt.ResultText) || !string.IsNullOrWhiteSpace(pt.R_Remark) || !string.IsNullOrWhiteSpace(pt.L_Remark))
                {
                    pt.Id = DBContext.RunInsert(pt.GetInsertString());
                    // Storing the new Id in the row makes the next edit of this row update the
                    // record instead of inserting another one.
                    row.Cells["conceptId"].Value=pt.Id;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(pt.ResultText) && string.IsNullOrWhiteSpace(pt.R_Remark) && string.IsNullOrWhiteSpace(pt.L_Remark))
                {
                    DBContext.RunQuery(("delete from PatientTest where Id=" + conceptId));
                    // Clearing ConceptId makes a later non-blank edit insert a fresh record.
                    row.Cells["conceptId"].Value = System.DBNull.Value;
                }
                else
                {
                    DBContext.RunUpdate(pt.GetUpdateString());
                }
            }
            // Recolours the selected group's node so it reflects the insert or delete.
            NeedsColor(TreeView.SelectedNode);
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
