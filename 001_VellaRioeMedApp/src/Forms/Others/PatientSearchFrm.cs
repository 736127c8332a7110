/*
 * Shows patient search results in a grid and hands back the chosen patient. SetSearchResult is
 * called before the form is shown: it binds the table, hides its Id column and prints the search
 * criteria. A double click, Enter and SELECT all go through Choose, which stores the row's Id and
 * closes with OK. GetSelectedPatient then loads the full record for that Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.Others
{
    /// <summary>
    /// Lists the patients a search found; double-click, Enter or SELECT closes it with OK and
    /// GetSelectedPatient returns the chosen one.
    /// </summary>
    public partial class PatientSearchFrm : Form
    {
        /// <summary>
        /// Set only by Choose, so it stays null after Cancel or after a close with no valid row.
        /// </summary>
        private string _selectedId = null;

        public PatientSearchFrm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.MultiSelect = false;
            eMedGrid1.DataGridView.CellDoubleClick += HandleCellDoubleClick;
            eMedGrid1.DataGridView.KeyDown += HandleGridKeyDown;
        }

        public void SetSearchResult(DataTable patients, PatientSearchCriteria criteria)
        {
            eMedGrid1.HeaderText = "Patients found : ";
            eMedGrid1.DataGridView.DataSource = patients;
            // The bound table must carry an Id column: it is hidden here, but Choose reads it by
            // name.
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
            m_criteriaLbl.Values.Text = "Search : " + Describe(criteria);
        }

        /// <summary>
        /// The full record of the chosen row, or null when nothing was chosen.
        /// </summary>
        public PatientMaster GetSelectedPatient()
        {
            if (string.IsNullOrWhiteSpace(_selectedId)) return null;
            // The record is fetched again by id rather than read from the grid row.
            return new PatientSearchHelper().GetPatientMaster(_selectedId);
        }

        private static string Describe(PatientSearchCriteria c)
        {
            if (c == null) return "";
            var parts = new List<string>();
            // The quick search text only counts when UseQuickSearch is on. For example, Code "P12"
            // with IsMale set gives "Code P12, Male", and with no criteria set the label reads
            // "Search : ".
            if (c.UseQuickSearch && !string.IsNullOrWhiteSpace(c.QuickSearch)) parts.Add("\"" + c.QuickSearch + "\"");
            if (!string.IsNullOrWhiteSpace(c.Code)) parts.Add("Code " + c.Code);
            if (!string.IsNullOrWhiteSpace(c.FirstName)) parts.Add("First name " + c.FirstName);
            if (!string.IsNullOrWhiteSpace(c.LastName)) parts.Add("Last name " + c.LastName);
            if (!string.IsNullOrWhiteSpace(c.City)) parts.Add("City " + c.City);
            if (!string.IsNullOrWhiteSpace(c.Locality)) parts.Add("Locality " + c.Locality);
            if (!string.IsNullOrWhiteSpace(c.Mobile)) parts.Add("Mobile " + c.Mobile);
            if (c.IsMale) parts.Add("Male");
            if (c.IsFemale) parts.Add("Female");
            // DateTime.MinValue marks a birth date that was not given.
            if (c.DOB != DateTime.MinValue) parts.Add("Born " + c.DOB.ToString("dd/MM/yyyy"));
            return string.Join(", ", parts);
        }

        private void Choose(int rowIndex)
        {
            // Guards against the header index -1 and any index past the last row.
            if (rowIndex < 0 || rowIndex >= eMedGrid1.DataGridView.Rows.Count) return;
            var val = eMedGrid1.DataGridView.Rows[rowIndex].Cells["Id"].Value;
            // A row without an Id leaves the form open with nothing chosen.
            if (val == null || val == DBNull.Value) return;
            _selectedId = val.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void HandleCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Choose(e.RowIndex);
        }

        private void HandleGridKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with a current row counts; other keys are left to the grid.
            if (e.KeyCode != Keys.Enter || eMedGrid1.DataGridView.CurrentRow == null) return;
            e.Handled = true;
            Choose(eMedGrid1.DataGridView.CurrentRow.Index);
        }

        private void HandleSelectClick(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select a patient");
                return;
            }
            // MultiSelect is off, so the first selected row is the only one.
            Choose(eMedGrid1.DataGridView.SelectedRows[0].Index);
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
