/*
 * Lists practitioners from the MedicalPractioner table and hands the selected one to the embedded
 * editor control through its PractitionerId. A grid double-click passes the row's Id to the
 * editor. When the editor raises OnPractionerChanged, the list is reloaded and the reported id is
 * set back. New clears the id. Delete removes the practitioner's addresses, its contact row and
 * the practitioner itself in one command, then resets the editor and reloads. The delete button is
 * shown only while an id is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;

namespace VellaRio.eMedApp.Forms.Master
{
    /// <summary>
    /// Practitioner list beside the MedicalPracticenerCnt editor, which saves general info, addresses and contact itself.
    /// </summary>
    public partial class MedicalPractionerMasterForm : KryptonForm
    {
        public MedicalPractionerMasterForm()
        {
            InitializeComponent();
            // The double-click comes from the grid's inner DataGridView; the editor's change event
            // keeps this list in step with saves the editor makes itself.
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
            medicalPracticenerCnt1.OnPractionerChanged += HandlePractionerChanged;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            medicalPracticenerCnt1.Init();
            LoadPractitioners();
        }

        private void LoadPractitioners()
        {
            // Id is selected only so it can be hidden and read back on double-click; the other
            // columns are aliased so the grid headers read Code, Degrees and Establishment.
            string sql = "select Id, MEDICALPRAC_CODE as Code, FirstName, Middlename, Lastname, DEGREES as Degrees, ESTABLISHMENT as Establishment";
            sql += " from MedicalPractioner order by FirstName, Lastname";
            eMedGrid1.HeaderText = "No of practitioners : ";
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery(sql);
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, and Rows[-1] would throw.
            if (e.RowIndex < 0) return;
            medicalPracticenerCnt1.PractitionerId = Convert.ToString(eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Id"].Value);
            m_deleteBT.Visible = true;
        }

        private void HandlePractionerChanged(string practionerId)
        {
            // The list is reloaded first so the grid already shows what the editor just saved.
            LoadPractitioners();
            // A new practitioner is only known by the id the editor reports; later saves then update it.
            medicalPracticenerCnt1.PractitionerId = practionerId;
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            // A null id leaves the editor with no practitioner, so there is nothing to delete and
            // the button is hidden.
            medicalPracticenerCnt1.PractitionerId = null;
            m_deleteBT.Visible = false;
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            long id;
            // A null, non-numeric, zero or negative id, as after New, returns without asking.
            if (!long.TryParse(medicalPracticenerCnt1.PractitionerId, out id) || id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this practitioner?", "confirm delete", MessageBoxButtons.YesNo)) return;
            DBContext db = null;
            try
            {
                // The child rows go first because their subqueries read the address and contact
                // ids from the practitioner row; deleting that row first would leave those
                // subqueries empty. One @id parameter serves all four uses.
                string sql = "delete from Address where Id in (select ClinicalAddressId from MedicalPractioner where Id=@id union select ResidenceAddressId from MedicalPractioner where Id=@id);";
                sql += " delete from PersonContact where Id in (select PersonContactID from MedicalPractioner where Id=@id);";
                sql += " delete from MedicalPractioner where Id=@id";
                db = new DBContext();
                SqlCommand cmd = new SqlCommand(sql);
                cmd.Parameters.AddWithValue("@id", id);
                db.ExecuteCommand(cmd);
                db.Commit();
                // Resetting through HandleNewClick clears the editor and hides the delete button
                // before the list is reloaded.
                HandleNewClick(null, null);
                LoadPractitioners();
            }
            catch (Exception ex)
            {
                // db is still null if the DBContext constructor threw, so there is nothing to roll
                // back.
                if (db != null) db.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
