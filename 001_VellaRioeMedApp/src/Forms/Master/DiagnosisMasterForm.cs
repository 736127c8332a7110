/*
 * Maintains diagnosis records for one diagnosis sub-sub-group at a time. A grid lists the records
 * of the group chosen in the combo box. Add, update and delete are done with SQL text built in the
 * form and run through DBContext.RunQuery. Double-clicking a row loads it into the edit fields and
 * switches the form into update mode, keyed by the row's Id. PostSave reloads the grid and returns
 * the form to insert mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class DiagnosisMasterForm : KryptonForm
    {
        /// <summary>
        /// Set by a row double-click and cleared by PostSave; it makes save issue an update instead
        /// of an insert, and makes delete use _diagnosisID.
        /// </summary>
        bool m_isUpdateMode = false;
        string m_isUpdateDiagnosis = "";
        /// <summary>
        /// Holds the Id of the row loaded for editing, as text from the grid's "Id" column; it is
        /// null outside update mode.
        /// </summary>
        string _diagnosisID = null;
        public DiagnosisMasterForm()
        {
            InitializeComponent();
            // The handler is attached to the inner DataGridView, so double-clicking any data row
            // loads that record for editing.
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }
        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header report RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            m_diagnosisTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Name"].Value.ToString();
            m_diagnosisCodeTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Code"].Value.ToString();
            m_displayOrderTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["DisplayOrder"].Value.ToString();
            _diagnosisID = (eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString());
            m_isUpdateDiagnosis = m_diagnosisTB.Text;
            m_isUpdateMode = true;
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }
        private void LoadDiagnosisMaster()
        {
            var diagnosisM = new List<Diagnosis>();
            // The join supplies the group's name as GroupDescription next to each diagnosis.
            string strQuery = "SELECT  d.Id, d.Name, d.Code, d.SubSubGroupId, d.DisplayOrder, d.AttachDocName, dg.Name AS GroupDescription ";
            strQuery += "FROM Diagnosis AS d INNER JOIN  DiagnosisSubsubGr AS dg ON d.SubSubGroupId = dg.Id ";
            var selectedGr = m_groupDescCB.SelectedItem as DiagnosisSubsubGr;
            if (selectedGr != null) strQuery = strQuery + " WHERE dg.Id=" + selectedGr.Id;
            else if (m_groupDescCB.Items.Count > 0)
            {
                // With no selection but a non-empty combo, the first group is used. With an empty
                // combo, no WHERE clause is added and every diagnosis is listed.
                selectedGr = m_groupDescCB.Items[0] as DiagnosisSubsubGr;
                strQuery = strQuery + " WHERE dg.Id=" + selectedGr.Id;
            }
            strQuery += " order by d.DisplayOrder";
            var dt = DBContext.RunQuery(strQuery);
            eMedGrid1.HeaderText = "Number of Diagnosis: ";
            eMedGrid1.DataGridView.DataSource = dt;

            var lst = new List<string>();
            lst.Add("Id");
            lst.Add("SubSubGroupId");
            // Id and SubSubGroupId are only hidden from view; the double-click and delete handlers
            // still read the Id cell.
            eMedGrid1.SetInvisibleCols(lst);
        }
        private void HandleOnLoad(object sender, EventArgs e)
        {
            // The combo is filled first because LoadDiagnosisMaster filters on its selection or
            // its first item.
            FillDD("");
            LoadDiagnosisMaster();
        }
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                var oDiag = new Diagnosis();
                oDiag.Name = m_diagnosisTB.Text.Trim();
                var subSubGr = m_groupDescCB.SelectedItem as DiagnosisSubsubGr;
                oDiag.SubSubGroupId = subSubGr.Id;
                oDiag.Code = m_diagnosisCodeTB.Text.Trim();
                try
                {
                    // Text such as "abc" or an empty box fails to parse. The error is rethrown
                    // with a readable message, which the outer catch shows.
                    oDiag.DisplayOrder = int.Parse(m_displayOrderTB.Text.Trim());
                }
                catch (Exception) { throw new Exception("Display Order should be numeric"); }
                // The name is checked after the display order, so if both are invalid only the
                // display-order message appears.
                if (string.IsNullOrEmpty(oDiag.Name)) throw new Exception("Please enter diagnosis name!!!");
                // Single quotes are doubled so that a name like O'Neil is written as O''Neil
                // inside the quoted SQL literal.
                var safeName = oDiag.Name.Replace("'", "''");
                var safeCode = oDiag.Code.Replace("'", "''");
                if (m_isUpdateMode)
                {
                    oDiag.Id = _diagnosisID;
                    var strUpdate = "update Diagnosis set Name='" + safeName + "' ";
                    strUpdate = strUpdate + ", SubSubGroupId=" + oDiag.SubSubGroupId;
                    strUpdate = strUpdate + ", Code='" + safeCode + "'";
                    strUpdate = strUpdate + ", DisplayOrder=" + oDiag.DisplayOrder.ToString();
                    strUpdate = strUpdate + " WHERE Id='" + oDiag.Id + "' ";

                    DBContext.RunQuery(strUpdate);
                }

                else
                {
                    var strInsert = "insert into Diagnosis (Name,SubSubGroupId,Code,DisplayOrder)";
                    strInsert = strInsert + "values('" + safeName + "'," + subSubGr.Id + ",'" + safeCode + "'," + oDiag.DisplayOrder.ToString() + ")";
                    DBContext.RunQuery(strInsert);
                }
                // This is reached only if the statement ran without throwing. On an error the
                // fields and mode stay as they were.
                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void FillDD(string code)
        {
            var obj = new DropDownHelper();
            // The items are cleared before the helper fills them, so repeated calls do not stack
            // duplicate groups.
            m_groupDescCB.Items.Clear();
            obj.FillDiagnosisSubsubGr(m_groupDescCB, code);
        }
        private void PostSave()
        {
            // The group combo is not reset, so the reloaded grid stays on the same group.
            LoadDiagnosisMaster();
            m_isUpdateMode = false;
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
            m_diagnosisTB.Text = "";
            m_diagnosisCodeTB.Text = "";
            m_displayOrderTB.Text = "";
            _diagnosisID = null;
        }
        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Outside update mode, delete targets the first selected grid row. With nothing
                // selected, the method returns without doing anything.
                if (!m_isUpdateMode && (eMedGrid1.DataGridView.SelectedRows == null || eMedGrid1.DataGridView.SelectedRows.Count == 0)) return;
                var oDiag = new Diagnosis();
                oDiag.Id = m_isUpdateMode ? _diagnosisID : eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString();
                var strDelete = "delete from Diagnosis where Id =" + oDiag.Id;
                DBContext.RunQuery(strDelete);
                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleGroupChanged(object sender, EventArgs e)
        {
            // A new group selection re-runs the filtered query.
            LoadDiagnosisMaster();
        }
    }
}
