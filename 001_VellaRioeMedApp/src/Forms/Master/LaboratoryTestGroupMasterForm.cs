/*
 * Maintains lab test group records in one screen. On load it fills the practitioner drop-down and
 * shows every group, joined with its practitioner's name, in the grid. Double-clicking a grid row
 * copies the row into the edit boxes, stores its Id in currentId and switches the form to update
 * mode. Save builds a record from the boxes, refuses it when a row with the same four values
 * already exists, and then either updates by currentId or inserts a new row. Save and Delete both
 * end in PostSave, which reloads the grid and returns the form to insert mode.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedApp.Controls.Common;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class LaboratoryTestGroupMasterForm : KryptonForm
    {
        /// <summary>
        /// Decides two things: whether HandleSaveClick updates or inserts, and whether
        /// HandleDeleteClick uses currentId or the selected grid row. The double-click handler sets
        /// it and PostSave clears it.
        /// </summary>
        private bool m_isUpdateMode = false;
        private string m_isUpdateLaboratoryTest = "";
        /// <summary>
        /// Id of the last double-clicked row, kept as text. It stays "0" until a row is picked.
        /// </summary>
        private string currentId = "0";

        public LaboratoryTestGroupMasterForm()
        {
            InitializeComponent();
            // The inner DataGridView's double-click is wired here, because the designer wires only
            // Load and the two buttons.
            eMedGrid1.DataGridView.CellDoubleClick += new DataGridViewCellEventHandler(HandleGridCellDbClick);
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so clicks on them are ignored.
            if (e.RowIndex < 0) return;

            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            // These cell names match the column names in the LoadDiagnosisMaster query, including
            // the hidden Id and MedicalPractitionerId.
            currentId = row.Cells["Id"].Value.ToString();

            m_labTestGNameTB.Text = row.Cells["Name"].Value.ToString();
            m_codeTB.Text = row.Cells["Code"].Value.ToString();
            m_displayOrderTB.Text = row.Cells["DisplayOrder"].Value.ToString();

            // Refills the practitioner combo through the helper, passing this row's practitioner
            // Id. HandleOnLoad passes an empty string instead.
            FillDD(row.Cells["MedicalPractitionerId"].Value.ToString());

            // Keep the loaded name separately from the edited text box; the update statement's
            // where clause uses the row's Id.
            m_isUpdateLaboratoryTest = m_labTestGNameTB.Text;
            m_isUpdateMode = true;
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void LoadDiagnosisMaster()
        {
            List<LabTestGroupMaster> countries = new List<LabTestGroupMaster>();

            // The inner join leaves out any group whose practitioner row is missing. The
            // practitioner column is first name, a space, then last name.
            string query = "SELECT d.Id, d.Name, d.Code, d.MedicalPractitionerId, d.DisplayOrder, ";
            query += " FirstName+' '+ LastName AS MedicalPractitioner ";
            query += "FROM LabTestGroupMaster AS d INNER JOIN ";
            query += " MedicalPractioner AS mp ON d.MedicalPractitionerId = mp.Id ";


            DataTable result = DBContext.RunQuery(query);
            eMedGrid1.HeaderText = "Number of LabTestGroupMaster: ";
            eMedGrid1.DataGridView.DataSource = result;
            List<string> invisibleCols = new List<string>();
            invisibleCols.Add("Id");
            invisibleCols.Add("MedicalPractitionerId");

            // Both columns stay in the DataTable so the double-click handler can still read them;
            // they are only hidden from view.
            eMedGrid1.SetInvisibleCols(invisibleCols);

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
                LabTestGroupMaster labTestGroupMaster = new LabTestGroupMaster();
                labTestGroupMaster.Name = m_labTestGNameTB.Text;
                // A blank display order leaves the property at its default. Non-numeric text
                // throws a FormatException, which the catch shows in a message box.
                if ( !string.IsNullOrEmpty( m_displayOrderTB.Text.Trim()))
                {
                    labTestGroupMaster.DisplayOrder = Convert.ToInt32(m_displayOrderTB.Text.Trim());
                }
                labTestGroupMaster.Code = m_codeTB.Text.Trim();
                // The as cast gives null when nothing is selected, so the next line throws and the
                // catch reports it.
                MedicalPractioner medicalPractioner = m_medicalPractCB.SelectedItem as MedicalPractioner;
                labTestGroupMaster.MedicalPractitionerId = Convert.ToInt32(medicalPractioner.Id);
                labTestGroupMaster.Id = currentId;

                if (string.IsNullOrEmpty(labTestGroupMaster.Name))
                    throw new Exception("Please enter LabTestGroupMaster name!!!");

 
                // All four values must match for a row to count. For example, name Lipid,
                // practitioner 3, order 2 and code LP match only a row holding exactly those. In
                // update mode the edited row itself matches when nothing was changed, so that save
                // is refused.
                string query1 = string.Format("select * from LabTestGroupMaster where Name='{0}' and MedicalPractitionerId={1} and DisplayOrder={2} and Code='{3}' ", EscapeSql(labTestGroupMaster.Name), medicalPractioner.Id, labTestGroupMaster.DisplayOrder, EscapeSql(labTestGroupMaster.Code));
                DataTable table1 = DBContext.RunQuery(query1);

                #region Update mode
                if (m_isUpdateMode)
                {
                    // When currentId is 0 or less, nothing is written, but PostSave still runs.
                    if (Convert.ToInt32(labTestGroupMaster.Id) > 0)
                    {
                        if (table1.Rows.Count > 0)
                            throw new Exception("This state has already been added!!!");

                        string query = "update LabTestGroupMaster set Name='" + EscapeSql(labTestGroupMaster.Name) + "', Code='" + EscapeSql(labTestGroupMaster.Code) +
                        "', DisplayOrder='" + labTestGroupMaster.DisplayOrder.ToString() +
                        "', MedicalPractitionerId=" + labTestGroupMaster.MedicalPractitionerId.ToString();
                        // The update matches the row by the Id captured when the row was
                        // double-clicked, so renaming in the box still finds the
                        // original row and no other row is touched.
                        query += " where Id=" + Convert.ToInt32(labTestGroupMaster.Id).ToString() + " ";
                        DBContext.RunQuery(query);
                    }
                }
                #endregion
                else
                {
                    if (table1.Rows.Count > 0)
                        throw new Exception("This state has already been added!!!");

                    string query = "insert into LabTestGroupMaster (Name,MedicalPractitionerId,Code,DisplayOrder)";
                    query += "values('" + EscapeSql(labTestGroupMaster.Name) + "'," + medicalPractioner.Id + ",'" + EscapeSql(labTestGroupMaster.Code) + "'," + labTestGroupMaster.DisplayOrder.ToString() + ")";
                    DBContext.RunQuery(query);
                }

                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Doubles each single quote, so O'Brien becomes O''Brien and stays inside the quoted
        /// literal. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void FillDD(string code)
        {
            DropDownHelper dropdownhelper = new DropDownHelper();
            // Empties the combo first, so each refill starts from no items before the helper adds
            // them.
            m_medicalPractCB.Items.Clear();

            dropdownhelper.FillMedicalPractioner(m_medicalPractCB, code);
        }

        private void PostSave()
        {
            CacheHelper.labTestGroupMaster = null;
            LoadDiagnosisMaster();

            m_isUpdateMode = false;

            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
            m_labTestGNameTB.Text = "";
            m_codeTB.Text = "";
            m_displayOrderTB.Text = "";

        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows == null) return;

                LabTestGroupMaster labTestGroupMaster = new LabTestGroupMaster();
                // In update mode this deletes the double-clicked row. Otherwise it uses the first
                // selected grid row, and the indexer throws when none is selected; the catch shows
                // that error.
                labTestGroupMaster.Id = m_isUpdateMode ? currentId : eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString();

                string query = "delete from LabTestGroupMaster where Id =" + labTestGroupMaster.Id;
                DBContext.RunQuery(query);

                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
