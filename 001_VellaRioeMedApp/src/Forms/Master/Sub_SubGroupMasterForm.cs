/*
 * Maintains diagnosis sub-sub-groups: a grid lists them, filtered by the parent sub-group chosen
 * in the combo box, and the form inserts, updates or deletes rows by building SQL text run through
 * DBContext.RunQuery. Double-clicking a grid row copies its values into the edit boxes and stores
 * its Id, which switches Save from insert to update. Each successful save or delete goes through
 * PostSave, which reloads the grid and returns the form to insert mode. On load the combo is
 * filled before the grid, so the first query can use its selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedApp.Controls.Common;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class Sub_SubGroupMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// True after a grid row has been picked by double-click; Save then updates that row
        /// instead of inserting a new one.
        /// </summary>
        private bool m_isUpdateMode = false;
        private string m_isUpdateSubSubGroup = "";
        /// <summary>
        /// Id of the row being edited, taken from the grid's hidden Id column; null means no row is
        /// picked.
        /// </summary>
        private string _diaSubSubGrpId = null;

        
        public Sub_SubGroupMasterForm()
        {
            InitializeComponent();

            eMedGrid1.DataGridView.CellDoubleClick += new DataGridViewCellEventHandler(HandleGridCellDbClick);
        }
        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the column header gives a row index of -1, which has no data row to
            // read.
            if (e.RowIndex < 0)
                return;

            this.m_diagnosisTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Name"].Value.ToString();
            m_diagnosisCodeTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Code"].Value.ToString();
            m_displayOrderTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["DisplayOrder"].Value.ToString();
            _diaSubSubGrpId = (String)eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString();

            m_isUpdateSubSubGroup = m_diagnosisTB.Text;
            m_isUpdateMode = true;
            m_saveBT.Text = "Update";

            m_deleteBT.Visible = true;
        }
        private void LoadDiagnosisMaster()
        {
            // If nothing is selected the cast gives null and the grid shows sub-sub-groups of
            // every parent sub-group.
            DiagnosissubGr subGr = m_groupDescCB.SelectedItem as DiagnosissubGr;
       
            List<DiagnosisSubsubGr> _lstData = new List<DiagnosisSubsubGr>();

            string sqlstr = "SELECT   d.Id, d.Name, d.Code, d.DiagnosisSubGroupId, d.DisplayOrder,  dg.Name AS GroupDescription ";
            sqlstr += "FROM DiagnosisSubsubGr AS d INNER JOIN  DiagnosisSubGr AS dg ON d.DiagnosisSubGroupId = dg.Id ";

            if (subGr != null)
            {
                sqlstr += " WHERE dg.Id=" + subGr.Id;
            }

            sqlstr += " order by d.DisplayOrder";
            DataTable resultTable = DBContext.RunQuery(sqlstr);

            eMedGrid1.HeaderText = "Number of DiagnosisSubsubGr: ";
            eMedGrid1.DataGridView.DataSource = resultTable;

            // Id and DiagnosisSubGroupId stay in the data source so the handlers can read them
            // from the cells, but they are hidden from view.
            List<string> _cols = new List<string>();
            _cols.Add("Id");
            _cols.Add("DiagnosisSubGroupId");

            eMedGrid1.SetInvisibleCols(_cols);                     
        }
        private void HandleOnLoad(object sender, EventArgs e)
        {
            // An empty code is passed to the helper when the combo is filled.
            FillDD("");
            LoadDiagnosisMaster();
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                DiagnosisSubsubGr obj = new DiagnosisSubsubGr();
                obj.Name = m_diagnosisTB.Text;

                // A blank display order leaves obj.DisplayOrder at its default; text that is not a
                // number makes Convert.ToInt32 throw, and the catch below shows that message.
                if (!string.IsNullOrEmpty(m_displayOrderTB.Text.Trim()))
                {
                    obj.DisplayOrder = Convert.ToInt32(m_displayOrderTB.Text.Trim());
                }

                obj.Code = m_diagnosisCodeTB.Text.Trim();
                DiagnosissubGr sub = m_groupDescCB.SelectedItem as DiagnosissubGr;
                // Throws if no parent sub-group is selected; the catch shows the error text and
                // nothing is saved.
                obj.DiagnosisSubGroupId = sub.Id;

                if (String.IsNullOrEmpty(obj.Name))
                    throw (new Exception("Please enter DiagnosisSubsubGr name!!!"));

                // Single quotes are doubled so that a name such as O'Neil stays inside the SQL
                // string literal.
                string safeName = obj.Name.Replace("'", "''");
                string safeCode = (obj.Code ?? "").Replace("'", "''");

                if (m_isUpdateMode)
                {
                    obj.Id = _diaSubSubGrpId;
                    string sqlstr = "update DiagnosisSubsubGr set Name='" + safeName + "', Code='" + safeCode + "', DisplayOrder='" + obj.DisplayOrder.ToString() + "', DiagnosisSubGroupId=" + obj.DiagnosisSubGroupId;
                    sqlstr += " where Id='" + (obj.Id ?? "").Replace("'", "''") + "' ";
                    DBContext.RunQuery(sqlstr);
                }
                else
                {
                    string sqlstr = "insert into DiagnosisSubsubGr (Name,DiagnosisSubGroupId,Code,DisplayOrder)";
                    sqlstr += "values('" + safeName + "'," + sub.Id + ",'" + safeCode + "'," + obj.DisplayOrder.ToString() + ")";
                    DBContext.RunQuery(sqlstr);
                }
                // Runs only if the query did not throw, so a failed save keeps the entered values
                // and the edit mode.
                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FillDD(string code)
        {
            DropDownHelper dh = new DropDownHelper();

            // Items are cleared first so repeated fills do not add the same sub-groups twice.
            this.m_groupDescCB.Items.Clear();
            dh.FillDiagnosissubGr(m_groupDescCB,code);
        }

        /// <summary>
        /// Reloads the grid with the current filter, then clears the edit boxes and the stored Id
        /// so the next Save inserts.
        /// </summary>
        private void PostSave()
        {
            LoadDiagnosisMaster();
            m_isUpdateMode = false;
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
            m_diagnosisTB.Text = "";
            m_diagnosisCodeTB.Text = "";
            m_displayOrderTB.Text = "";
            _diaSubSubGrpId = null;
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // With no double-clicked row and no selected grid row there is nothing to delete.
                if (_diaSubSubGrpId == null && (eMedGrid1.DataGridView.SelectedRows == null || eMedGrid1.DataGridView.SelectedRows.Count == 0)) return;

                DiagnosisSubsubGr obj = new DiagnosisSubsubGr();
                // The double-clicked row takes precedence; otherwise the first selected grid row's
                // Id is used.
                obj.Id = _diaSubSubGrpId ?? eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString();
                string sqlstr = "delete from DiagnosisSubsubGr where Id =" + obj.Id;
                DBContext.RunQuery(sqlstr);

                   PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleSelectedgroupChanged(object sender, EventArgs e)
        {
            // Each change of parent sub-group re-runs the query, so the grid always matches the
            // combo selection.
            LoadDiagnosisMaster();
        }
    }
}
