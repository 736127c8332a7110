/*
 * Maintains diagnosis sub-group rows: on load it fills the group combo box and shows every
 * sub-group joined to its group in the grid, filtered to the chosen group when one is selected.
 * Double-clicking a grid row copies its values into the text boxes and switches the form to update
 * mode, keeping that row's Id. Save then runs an update on that Id instead of an insert. The mode
 * flag and the kept Id are shared by the handlers, and PostSave reloads the grid and returns the
 * form to insert mode after every save or delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class SubGroupMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// True between a row double-click and the next PostSave; it picks update over insert on
        /// Save and the kept Id over the grid selection on Delete.
        /// </summary>
        private bool m_isUpdateMode = false;
        private string m_isUpdateDiagnosisSubGr = "";
        /// <summary>
        /// Id text of the row being edited, or null outside update mode.
        /// </summary>
        private string m_diagSubGrpId = null;

        public SubGroupMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
            
            
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1, so it is ignored.
            if (e.RowIndex < 0) return;

            // Cells are read by column name, so the grid query must keep returning the Name, Code,
            // DisplayOrder and Id columns.
            m_diagnosisTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Name"].Value.ToString();
            m_diagnosisCodeTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Code"].Value.ToString();
            m_displayOrderTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["DisplayOrder"].Value.ToString();

            m_diagSubGrpId = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString();
            m_isUpdateDiagnosisSubGr = m_diagnosisTB.Text;
            m_isUpdateMode = true;
            m_saveBT.Text = "Update";

            m_deleteBT.Visible = true;
        }

        private void LoadDiagnosisMaster()
        {
            // The as cast yields null when nothing is selected, which leaves out the WHERE clause
            // and lists sub-groups of all groups.
            DiagnosisGroup _diagnosisGroup = m_groupDescCB.SelectedItem as DiagnosisGroup;

            string sql = "SELECT  d.Id, d.Name, d.Code, d.DiagnosisGroupId, d.DisplayOrder,  dg.Name AS GroupDescription ";
            sql += "FROM DiagnosisSubGr AS d INNER JOIN  DiagnosisGroup AS dg ON d.DiagnosisGroupId = dg.Id ";

            if (_diagnosisGroup != null)
            {
                sql += " WHERE dg.Id=" + _diagnosisGroup.Id;
            }

            // Rows sort by group order first, so a group with displayOrder 1 lists all its
            // sub-groups before any group with displayOrder 2.
            sql += " order by dg.displayOrder, d.displayOrder";

           
            eMedGrid1.HeaderText = "Number of DiagnosissubGr: ";
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery(sql);

            //----Hide Primary key
            List<string> list = new List<string>();
            // Id stays in the data source so the double-click and delete handlers can still read
            // it; it is only hidden from view.
            list.Add("Id");
            list.Add("DiagnosisGroupId");
           
            //---Hidden the Cloumn for Grid
            eMedGrid1.SetInvisibleCols(list);
        }


        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillDD("");
            LoadDiagnosisMaster();
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                DiagnosissubGr diagSubGrPO = new DiagnosissubGr();
                diagSubGrPO.Name = m_diagnosisTB.Text;
                // A blank display order keeps the property's default, while non-numeric text makes
                // Convert throw and the catch shows its message.
                if (!string.IsNullOrEmpty(m_displayOrderTB.Text.Trim()))
                {
                    diagSubGrPO.DisplayOrder = Convert.ToInt32(m_displayOrderTB.Text.Trim());
                }

                diagSubGrPO.Code = m_diagnosisCodeTB.Text.Trim();

                DiagnosisGroup group = m_groupDescCB.SelectedItem as DiagnosisGroup;
                diagSubGrPO.DiagnosisGroupId = group.Id;

                // An empty name stops here, before any SQL is built or run.
                if (string.IsNullOrEmpty(diagSubGrPO.Name))
                    throw new Exception("Please enter DiagnosisSubGr name!!!");

                if (m_isUpdateMode)
                {
                    diagSubGrPO.Id = m_diagSubGrpId;
                    // Single quotes in Name and Code are doubled so the text stays inside its
                    // quoted literal, so O'Neil becomes O''Neil.
                    string sql = "update DiagnosisSubGr set Name='" + diagSubGrPO.Name.Replace("'", "''") + "', Code='" + diagSubGrPO.Code.Replace("'", "''") + "', DisplayOrder='" + diagSubGrPO.DisplayOrder.ToString() + "', DiagnosisGroupId=" + diagSubGrPO.DiagnosisGroupId;
                    sql += " where Id='" + diagSubGrPO.Id + "' ";

                    DBContext.RunQuery(sql);
                }
                else
                {
                    string sql = "insert into DiagnosisSubGr (Name,DiagnosisGroupId,Code,DisplayOrder)";
                    sql += "values('" + diagSubGrPO.Name.Replace("'", "''") + "'," + group.Id + ",'" + diagSubGrPO.Code.Replace("'", "''") + "'," + diagSubGrPO.DisplayOrder.ToString() + ")";

                    DBContext.RunQuery(sql);
                }

                // Reached only when the query did not throw, so a failed save keeps the typed
                // values and the mode.
                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FillDD(string code)
        {
            DropDownHelper _helper = new DropDownHelper();
            m_groupDescCB.Items.Clear();
            _helper.FillDiagnosisGroup(m_groupDescCB, code);
        }

        private void PostSave()
        {
            LoadDiagnosisMaster();

            // The grid is reloaded before the form is reset, so the new or changed row shows at
            // once.
            m_isUpdateMode = false;
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
            m_diagnosisTB.Text = "";
            m_diagnosisCodeTB.Text = "";
            m_displayOrderTB.Text = "";

            m_diagSubGrpId = null;
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Outside update mode a grid row must be selected; otherwise the click does
                // nothing.
                if (!m_isUpdateMode && (eMedGrid1.DataGridView.SelectedRows == null || eMedGrid1.DataGridView.SelectedRows.Count == 0)) return;

                DiagnosissubGr diagSubGrPO = new DiagnosissubGr();
                diagSubGrPO.Id = m_isUpdateMode ? m_diagSubGrpId : eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString();

                string sql = "delete from DiagnosisSubGr where Id =" + diagSubGrPO.Id;
                DBContext.RunQuery(sql);

                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleSelectedIndexChnaged(object sender, EventArgs e)
        {
            // A new group choice re-runs the grid query with that group as its filter.
            LoadDiagnosisMaster();
        }

        
    }
}
