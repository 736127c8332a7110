/*
 * A WinForms user control that lists one patient's test-clinic records of a single test type and
 * lets the user add, edit, soft-delete and view details of them. LoadData queries
 * PatientTestClinic joined to MedicalPractioner for the patient in PatientMaster and the current
 * PatientTestType, binds the result to the top grid, and shows or hides the entry grids to match.
 * The Add, Edit and Delete handlers each change the data through a dialog or an update and then
 * call LoadData again. PatientMaster must be set before LoadData or any button handler runs,
 * because each of them reads its Id. InvOtherTestCnt sets the test type to OtherTest, sets its
 * header texts and then loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Forms.Consult;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Base control. Subclasses choose the test type, override GetViewDetails, and fill the entry
    /// and right grids.
    /// </summary>
    public class InvTestBaseCnt : UserControl, IeMedControl
    {
        #region Data memmbers
        private PatientMaster _patMaster;
        /// <summary>
        /// The same value filters the query in LoadData and is passed to the add dialog, so listed
        /// and newly added records share one type.
        /// </summary>
        private PatientTestType _testType = PatientTestType.OtherTest;
        #endregion Data memmbers

        private eMedGrid m_labtestGrid;
        private KryptonPanel m_lapOptionalPanel;
        private KryptonButton m_deleteBT;
        private KryptonButton m_addBT;
        private KryptonPanel m_labEntryPanel;
        private KryptonHeader m_groupHeader;
        private TreeView treeView1;
        private KryptonButton m_viewDetailsBT;
        private KryptonButton m_editBT;
        private eMedGrid m_rightGrid;
        private eMedGrid m_labtestEntryGrid;
        private IContainer components = null;

        public InvTestBaseCnt()
        {
            InitializeComponent();
            
            // The entry grid is made editable per cell so that combo columns built by
            // CreateDropDownColumn can be edited in place.
            PatientTestEntryGrid.DataGridView.ReadOnly = false;
            PatientTestEntryGrid.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;

            m_rightGrid.AddCount = false;
        }

        #region Properties
        /// <summary>
        /// Returns an empty string when no clinic row is selected. ClinicId below returns the same
        /// cell without trimming.
        /// </summary>
        public string ClinicID
        {
            get
            {
                if (PatientClinicGrid.DataGridView.SelectedRows.Count > 0)
                {
                    return PatientClinicGrid.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString().Trim();
                }
                else return "";
            }
        }

        public string ClinicName
        {
            get
            {
                if (PatientClinicGrid.DataGridView.SelectedRows.Count> 0)
                {
                    return PatientClinicGrid.DataGridView.SelectedRows[0].Cells["Clinic"].Value.ToString().Trim();
                }
                else return "";
            }
        }
        public string ClinicDate
        {
            get
            {
                if (PatientClinicGrid.DataGridView.SelectedRows.Count > 0)
                {
                    return PatientClinicGrid.DataGridView.SelectedRows[0].Cells["TestDate"].Value.ToString().Trim();
                }
                else return "";
            }
        }

        public string ClinicId
        {
            get
            {

                if (PatientClinicGrid.DataGridView.SelectedRows.Count > 0)
                {
                    return PatientClinicGrid.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString();
                }
                else return "";
            }
        }

        /// <summary>
        /// Must be set before LoadData or HandleAddClick, which both read its Id.
        /// </summary>
        public PatientMaster PatientMaster
        {
            set
            {
                _patMaster = value;
            }

            get
            {
                return _patMaster;
            }
        }

        protected PatientTestType PatientTestType
        {
            get { return _testType; }
            set { _testType = value; }
        }

        public TreeView TreeView
        {
            get { return treeView1; }
        }

        public eMedGrid PatientClinicGrid
        {
            get { return m_labtestGrid; }
        }

        public eMedGrid PatientTestEntryGrid
        {
            get
            {
                return m_labtestEntryGrid;
            }
        }

        public string GroupHeader
        {
            set { m_groupHeader.Text = value; }
        }
        
        public ConsultFile ConsultFile { get; set; }
        #endregion Properties

        #region base Methods

        public void Init()
        {
        }

        /// <summary>
        /// Columns are Id (hidden after binding), TestDate as SQL Server style-107 text ("Mon dd,
        /// yyyy"), Clinic, Doctor (first, middle and last names joined by spaces) and Remarks. Only
        /// rows not soft-deleted are returned, newest first.
        /// </summary>
        public virtual void LoadData()
        {

            string sbQuery = "Select pt.Id,Convert(varchar(12),pt.TestDate,107) as TestDate,p.Establishment as Clinic ,";
            sbQuery+= "(p.firstname + ' ' + p.middlename +' ' + p.lastname) as Doctor, pt.Remarks from PatientTestClinic as pt ";
            sbQuery += " inner join MedicalPractioner as p on p.Id=pt.ClinicId ";
            sbQuery += " where pt.PatientId=" + _patMaster.Id;
            // For an int-backed enum, GetHashCode returns its underlying value, so the TestType
            // column is compared with that integer.
            sbQuery += " AND pt.TestType=" + PatientTestType.GetHashCode().ToString();
            sbQuery += " AND pt.IsDeleted=0 ";
            sbQuery += " Order by pt.TestDate desc";

            DataTable dt = DBContext.RunQuery(sbQuery);

            m_labtestGrid.DataGridView.DataSource = dt;
            var colNames = new List<string>();
            colNames.Add("Id");
            m_labtestGrid.SetInvisibleCols(colNames);

            // An exception for any absent column is swallowed here, so a layout failure never
            // stops the data from being shown.
            try
            {
                m_labtestGrid.DataGridView.Columns["TestDate"].Width = 100;
                m_labtestGrid.DataGridView.Columns["Clinic"].Width = 300;
                m_labtestGrid.DataGridView.Columns["Doctor"].Width = 300;


                // In the clinic grid only Remarks can be edited; the other visible columns are
                // locked.
                m_labtestGrid.DataGridView.Columns["Remarks"].ReadOnly = false;
                m_labtestGrid.DataGridView.Columns["TestDate"].ReadOnly = true;
                m_labtestGrid.DataGridView.Columns["Clinic"].ReadOnly = true;
                m_labtestGrid.DataGridView.Columns["Doctor"].ReadOnly = true;
            }
            catch { }

            // With no records both lower grids are hidden. With records, only the entry grid is
            // shown; the right grid keeps whatever visibility other code gave it and starts
            // hidden.
            if (dt.Rows.Count == 0)
            {

                m_labtestEntryGrid.Visible = false;
                m_rightGrid.Visible = false;
            }
            else
            {
                m_labtestEntryGrid.Visible = true;
            }

            


        }
        #endregion


        #region private methods

        /// <summary>
        /// The dialog is given the patient and the test type. The list is reloaded only on OK, and
        /// the dialog is disposed on both paths.
        /// </summary>
        private void HandleAddClick(object sender, EventArgs e)
        {
            var frm = new AddPatientClinicTest();
            frm.PatientID = _patMaster.Id;
            frm.TestType = _testType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frm.Dispose();
                LoadData();
            }
            else
            {
                frm.Dispose();
            }
        }
        public eMedGrid RightBottomGrid
        {
            get { return m_rightGrid; }
        }

        /// <summary>
        /// A delete sets IsDeleted=1 instead of removing the row, and LoadData's IsDeleted=0 filter
        /// then hides it. The confirmation is shown even when no row is selected, and any failure
        /// is shown in a message box.
        /// </summary>
        private void HandleDeleteCliclk(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Yes != MessageBox.Show("Are you sure , you want to delete this record?", "Confirm delete", MessageBoxButtons.YesNo))
                {
                    return;
                }


                if (m_labtestGrid.DataGridView.SelectedRows.Count > 0)
                {
                    var row = m_labtestGrid.DataGridView.SelectedRows[0];
                    var labTestClinicID = int.Parse(row.Cells["Id"].Value.ToString());

                    DBContext.RunQuery("update PatientTestClinic set IsDeleted=1 where Id=" + labTestClinicID);
                    LoadData();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hook for subclasses, called by the View Details button. It does nothing here.
        /// </summary>
        protected virtual void GetViewDetails() { }
        private void HandleViewDetails(object sender, EventArgs e)
        {
            GetViewDetails();
        }
        /// <summary>
        /// With no selected row, SelectedRows[0] throws and the empty catch ends the handler
        /// silently. The dialog is given only the record Id, not the patient or type.
        /// </summary>
        private void HandleEditTestClinic(object sender,EventArgs e)
        {
            try
            {
                var row = PatientClinicGrid.DataGridView.SelectedRows[0];

                var frm = new AddPatientClinicTest();
                frm.PatientTestClinicId = int.Parse(row.Cells["Id"].Value.ToString());
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    frm.Dispose();
                    LoadData();
                }
                else
                {
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
            }

        }

        //Opt column type


        protected KryptonDataGridViewComboBoxColumn CreateDropDownColumn(string header, string dataPropName)
        {
            // Combo column with a fixed severity list: None, Mild, Moderate, Severe.
            var column = new KryptonDataGridViewComboBoxColumn();
            column.DataPropertyName = dataPropName;
            column.HeaderText = header;
            column.Width = 90;
            column.Items.Add("None");
            column.Items.Add("Mild");
            column.Items.Add("Moderate");
            column.Items.Add("Severe");

            return column;
        }

        /// <summary>
        /// Replaces the current combo column's items with the options stored in another cell of the
        /// same row, split on '*'. For example, "Low*Normal*High" gives three items. The items are
        /// cleared first, so a DBNull or blank option cell leaves the list empty. A current column
        /// that is not a combo column makes the cast throw, which the catch swallows. Because the
        /// items belong to the whole column, they are rebuilt for each row edited.
        /// </summary>
        protected void HandleCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e, string optionColumn)
        {
            try
            {
                var currColumn = (KryptonDataGridViewComboBoxColumn)this.PatientTestEntryGrid.DataGridView.CurrentCell.OwningColumn;
                if (currColumn == null) return;

                currColumn.Items.Clear();
                var optCell = this.PatientTestEntryGrid.DataGridView.Rows[e.RowIndex].Cells[optionColumn];
                if (optCell.Value == System.DBNull.Value) return;
                if (string.IsNullOrWhiteSpace(optCell.Value.ToString())) return;

                string[] optArr = optCell.Value.ToString().Trim().Split(new char[] { '*' });
                currColumn.Items.AddRange(optArr);
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        private void InvTestBaseCnt_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is laid out from the last-added control back to the first. The clinic grid
        /// therefore takes the top, the button panel goes below it, the group panel takes the left
        /// side, the right grid takes the right side, and the entry grid fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_lapOptionalPanel = new KryptonPanel();
            this.m_addBT = new KryptonButton();
            this.m_viewDetailsBT = new KryptonButton();
            this.m_deleteBT = new KryptonButton();
            this.m_editBT = new KryptonButton();
            this.m_labEntryPanel = new KryptonPanel();
            this.treeView1 = new TreeView();
            this.m_groupHeader = new KryptonHeader();
            this.m_labtestEntryGrid = new eMedGrid();
            this.m_rightGrid = new eMedGrid();
            this.m_labtestGrid = new eMedGrid();
            ((ISupportInitialize)(this.m_lapOptionalPanel)).BeginInit();
            this.m_lapOptionalPanel.SuspendLayout();
            ((ISupportInitialize)(this.m_labEntryPanel)).BeginInit();
            this.m_labEntryPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lapOptionalPanel
            // 
            this.m_lapOptionalPanel.Controls.Add(this.m_addBT);
            this.m_lapOptionalPanel.Controls.Add(this.m_viewDetailsBT);
            this.m_lapOptionalPanel.Controls.Add(this.m_deleteBT);
            this.m_lapOptionalPanel.Controls.Add(this.m_editBT);
            this.m_lapOptionalPanel.Dock = DockStyle.Top;
            this.m_lapOptionalPanel.Location = new Point(0, 151);
            this.m_lapOptionalPanel.Name = "m_lapOptionalPanel";
            this.m_lapOptionalPanel.Size = new Size(582, 34);
            this.m_lapOptionalPanel.TabIndex = 1;
            // 
            // m_addBT
            // 
            this.m_addBT.Dock = DockStyle.Right;
            this.m_addBT.Location = new Point(290, 0);
            this.m_addBT.Name = "m_addBT";
            this.m_addBT.Size = new Size(101, 34);
            this.m_addBT.StateCommon.Back.Color1 = Color.Lime;
            this.m_addBT.TabIndex = 0;
            this.m_addBT.Values.Text = "Add";
            this.m_addBT.Click += new EventHandler(this.HandleAddClick);
            // 
            // m_viewDetailsBT
            // 
            this.m_viewDetailsBT.Dock = DockStyle.Left;
            this.m_viewDetailsBT.Location = new Point(0, 0);
            this.m_viewDetailsBT.Name = "m_viewDetailsBT";
            this.m_viewDetailsBT.Size = new Size(131, 34);
            this.m_viewDetailsBT.TabIndex = 4;
            this.m_viewDetailsBT.Values.Text = "View Details";
            this.m_viewDetailsBT.Click += new EventHandler(this.HandleViewDetails);
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Dock = DockStyle.Right;
            this.m_deleteBT.Location = new Point(391, 0);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new Size(90, 34);
            this.m_deleteBT.StateCommon.Back.Color1 = Color.Red;
            this.m_deleteBT.TabIndex = 1;
            this.m_deleteBT.Values.Text = "Delete";
            this.m_deleteBT.Click += new EventHandler(this.HandleDeleteCliclk);
            // 
            // m_editBT
            // 
            this.m_editBT.Dock = DockStyle.Right;
            this.m_editBT.Location = new Point(481, 0);
            this.m_editBT.Name = "m_editBT";
            this.m_editBT.Size = new Size(101, 34);
            this.m_editBT.StateCommon.Back.Color1 = Color.FromArgb(0, 192, 192);
            this.m_editBT.TabIndex = 5;
            this.m_editBT.Values.Text = "Edit";
            this.m_editBT.Click += new EventHandler(this.HandleEditTestClinic);
            // 
            // m_labEntryPanel
            // 
            this.m_labEntryPanel.Controls.Add(this.treeView1);
            this.m_labEntryPanel.Controls.Add(this.m_groupHeader);
            this.m_labEntryPanel.Dock = DockStyle.Left;
            this.m_labEntryPanel.Location = new Point(0, 185);
            this.m_labEntryPanel.Name = "m_labEntryPanel";
            this.m_labEntryPanel.Size = new Size(198, 184);
            this.m_labEntryPanel.TabIndex = 2;
            // 
            // treeView1
            // 
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.Location = new Point(0, 31);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(198, 153);
            this.treeView1.TabIndex = 1;
            // 
            // m_groupHeader
            // 
            this.m_groupHeader.Dock = DockStyle.Top;
            this.m_groupHeader.Location = new Point(0, 0);
            this.m_groupHeader.Name = "m_groupHeader";
            this.m_groupHeader.Size = new Size(198, 31);
            this.m_groupHeader.TabIndex = 0;
            this.m_groupHeader.Values.Description = "";
            this.m_groupHeader.Values.Heading = "Group";
            this.m_groupHeader.Values.Image = null;
            // 
            // m_labtestEntryGrid
            // 
            this.m_labtestEntryGrid.AddCount = true;
            this.m_labtestEntryGrid.Dock = DockStyle.Fill;
            this.m_labtestEntryGrid.HeaderText = "";
            this.m_labtestEntryGrid.Location = new Point(198, 185);
            this.m_labtestEntryGrid.Name = "m_labtestEntryGrid";
            this.m_labtestEntryGrid.NeedsHeader = true;
            this.m_labtestEntryGrid.Size = new Size(204, 184);
            this.m_labtestEntryGrid.TabIndex = 5;
            // 
            // m_rightGrid
            // 
            this.m_rightGrid.AddCount = true;
            this.m_rightGrid.Dock = DockStyle.Right;
            this.m_rightGrid.HeaderText = "";
            this.m_rightGrid.Location = new Point(402, 185);
            this.m_rightGrid.Name = "m_rightGrid";
            this.m_rightGrid.NeedsHeader = true;
            this.m_rightGrid.Size = new Size(180, 184);
            this.m_rightGrid.TabIndex = 4;
            this.m_rightGrid.Visible = false;
            // 
            // m_labtestGrid
            // 
            this.m_labtestGrid.AddCount = true;
            this.m_labtestGrid.Dock = DockStyle.Top;
            this.m_labtestGrid.HeaderText = "";
            this.m_labtestGrid.Location = new Point(0, 0);
            this.m_labtestGrid.Name = "m_labtestGrid";
            this.m_labtestGrid.NeedsHeader = true;
            this.m_labtestGrid.Size = new Size(582, 151);
            this.m_labtestGrid.TabIndex = 0;
            // 
            // InvTestBaseCnt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.m_labtestEntryGrid);
            this.Controls.Add(this.m_rightGrid);
            this.Controls.Add(this.m_labEntryPanel);
            this.Controls.Add(this.m_lapOptionalPanel);
            this.Controls.Add(this.m_labtestGrid);
            this.Name = "InvTestBaseCnt";
            this.Size = new Size(582, 369);
            this.Load += new EventHandler(this.InvTestBaseCnt_Load);
            ((ISupportInitialize)(this.m_lapOptionalPanel)).EndInit();
            this.m_lapOptionalPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.m_labEntryPanel)).EndInit();
            this.m_labEntryPanel.ResumeLayout(false);
            this.m_labEntryPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// Control for tests of type OtherTest, which reuses the inherited grids and loading logic.
    /// </summary>
    public class InvOtherTestCnt : InvImagingGroupCnr
    {
        private IContainer components = null;

        public InvOtherTestCnt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Declared with new, so it hides the base Init rather than overriding it. This version
        /// runs only through a reference of this class's type. PatientMaster must be set before
        /// calling it, because base.LoadData reads it.
        /// </summary>
        public new void Init()
        {
            base.PatientTestType = PatientTestType.OtherTest;
            PatientClinicGrid.HeaderText = "Other Test Information : ";
            PatientTestEntryGrid.HeaderText = "Other Test Result : ";
            GroupHeader = "Other Group Data";
            base.LoadData();
        }

        /// <summary>
        /// Returns the fixed value "O" for the overridden base member.
        /// </summary>
        public override string GroupFilter
        {
            get { return "O"; }
        }

        /// <summary>
        /// Names the result column as "Report" for the base class.
        /// </summary>
        public override string ResultColName
        {
            get
            {
                return "Report";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the name and scaling. All child controls come from the base constructors.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // InvOtherTestCnt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "InvOtherTestCnt";
            this.ResumeLayout(false);
        }
    }
}
