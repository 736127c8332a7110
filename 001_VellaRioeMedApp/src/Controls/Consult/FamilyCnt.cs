/*
 * Grid of a consultation's family-history entries, drawn from VisitConcepts rows whose Other_Type
 * is the Family concept type. The constructor wires double-click editing, and Init configures the
 * base group panel and wires the Add button. Adding and editing both go through AddFamilyInfoFrm.
 * The grid is reloaded only when that dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedApp.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class FamilyCnt : GroupCntBase, IeMedControl
    {
        #region Constructor
        public FamilyCnt()
        {
            InitializeComponent();
            eMedGrid.DataGridView.CellDoubleClick += new DataGridViewCellEventHandler(HandleDoubleClick);
        }

        void HandleDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row, which has no entry to edit.
            if (e.RowIndex < 0) return;

            AddFamilyInfoFrm frm = new AddFamilyInfoFrm(ConsultFile.Id);
            // The hidden Id column supplies the concept id, so the dialog opens the existing
            // entry.
            string id = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString();
            frm.ConceptId = id;
            // The dialog is disposed on both branches; only OK reloads the grid.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frm.Dispose();
                LoadFamilyDetails();
            }
            else
            {
                frm.Dispose();
            }
        }

        #endregion

        #region IeMedControl Members

        public void Init()
        {
            HeaderGroup.Visible = false;
            // OtherType and RecordHeader are set before base.Init so the base uses them.
            OtherType = VisitConceptType.Family.ToString();
            RecordHeader = "Family Information";
            OptionPanel.Visible = true;
            OptionAddButton.Visible = true;
            OptionViewDetailButton.Visible = false;
            // Removing the handler before adding it keeps repeated Init calls from opening the
            // dialog twice per click.
            OptionAddButton.Click -= new EventHandler(HandleAddFamilyInfo);
            OptionAddButton.Click += new EventHandler(HandleAddFamilyInfo);
            base.Init();
            LoadFamilyDetails();
        }

        private void LoadFamilyDetails()
        {
            // Relation, age and disease names are looked up by id with left joins, so an entry
            // missing any of them still shows, with that cell empty. Text values are trimmed on
            // both sides.
            string qry = "select vc.Id, ltrim(rtrim(rm.Name)) as [Relation], ltrim(rtrim(vc.Other_Field3)) as [Name],ltrim(rtrim( am.Name)) as [Age],ltrim(rtrim(ds.Name)) as [Disease], vc.Other_Remark as [Remarks] ";
            qry += " FROM VisitConcepts as vc";
            qry += " LEFT JOIN Disease as ds on ds.Id=vc.Other_Id ";
            qry += " LEFT JOIN RelationMaster as rm on rm.Id=vc.Other_Field1";
            qry += " LEFT JOIN AgeMaster as am on am.Id=vc.Other_Field2";
            // The filter keeps rows of this consultation whose Other_Type is the enum name of the
            // family type.
            qry += " WHERE vc.Consult_Id=" + ConsultFile.Id + " AND Other_Type='" + VisitConceptType.Family+ "'";

            eMedGrid.DataGridView.DataSource = DBContext.RunQuery(qry);
            List<string> hideCols = new List<string>();
            // Id is hidden but kept in the data source for the double-click lookup.
            hideCols.Add("Id");
            eMedGrid.SetInvisibleCols(hideCols);
            // If a named column is absent, the remaining width settings are skipped without an
            // error.
            try
            {
                eMedGrid.DataGridView.Columns["Name"].Width = 150;

                eMedGrid.DataGridView.Columns["Age"].Width = 50;

                eMedGrid.DataGridView.Columns["Disease"].Width = 150;
                eMedGrid.DataGridView.Columns["Relation"].Width = 100;
            }
            catch (Exception)
            { }
        }
        private void HandleAddFamilyInfo(object sender, EventArgs e)
        {
            // No ConceptId is set, so the dialog creates a new entry for this consultation.
            AddFamilyInfoFrm frm = new AddFamilyInfoFrm(ConsultFile.Id);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frm.Dispose();
                LoadFamilyDetails();
            }
            else
            {
                frm.Dispose();
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
