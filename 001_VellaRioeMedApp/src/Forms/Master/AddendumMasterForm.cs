/*
 * Lists every RemarkMaster row in the grid through raw SQL. Double-clicking a row copies it into
 * the fields and sets m_id, which turns Save into an update and shows Delete. New clears the
 * fields and m_id back to insert mode. Save and Delete build a SqlCommand and pass it to Execute,
 * which binds @id and commits, or rolls back and rethrows. After a successful save or delete, the
 * form resets and reloads the grid.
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
    /// Addendum texts (RemarkMaster rows) by type. other_Id is not an identity column, so an insert takes the next number.
    /// </summary>
    public partial class AddendumMasterForm : KryptonForm
    {
        private int m_id = 0;

        public AddendumMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            LoadAddenda();
        }

        private void LoadAddenda()
        {
            eMedGrid1.HeaderText = "No of addenda : ";
            // The aliases Id, Type and Addendum are the column names read by the double-click
            // handler and by the hidden-column list.
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery("select other_Id as Id, Other_Type as Type, Addendum from RemarkMaster order by Other_Type, other_Id");
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            m_id = Convert.ToInt32(row.Cells["Id"].Value);
            m_typeTB.Text = Convert.ToString(row.Cells["Type"].Value);
            m_addendumTB.Text = Convert.ToString(row.Cells["Addendum"].Value);
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_id = 0;
            m_typeTB.Text = "";
            m_addendumTB.Text = "";
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void Execute(SqlCommand cmd)
        {
            DBContext db = null;
            try
            {
                db = new DBContext();
                // @id is added here for every command, including the insert that never uses it, so
                // callers must not add it themselves.
                cmd.Parameters.AddWithValue("@id", m_id);
                db.ExecuteCommand(cmd);
                db.Commit();
            }
            catch
            {
                // Rolls back only if the context was created. The rethrow lets the caller's
                // message box report the error and skip the reset and reload.
                if (db != null) db.Rollback();
                throw;
            }
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(m_typeTB.Text)) throw new Exception("Please enter the type!!!");
                if (string.IsNullOrWhiteSpace(m_addendumTB.Text)) throw new Exception("Please enter the addendum!!!");
                // The insert computes the next other_Id in the same statement. On an empty table,
                // max is null, so isnull gives 0 + 1 = 1. With a max of 7, the new id is 8.
                SqlCommand cmd = new SqlCommand(m_id <= 0
                    ? "insert into RemarkMaster (other_Id, Other_Type, Addendum) select isnull(max(other_Id), 0) + 1, @type, @addendum from RemarkMaster"
                    : "update RemarkMaster set Other_Type=@type, Addendum=@addendum where other_Id=@id");
                cmd.Parameters.AddWithValue("@type", m_typeTB.Text.Trim());
                cmd.Parameters.AddWithValue("@addendum", m_addendumTB.Text.Trim());
                Execute(cmd);
                // Returns the form to insert mode, so the next Save does not overwrite the row
                // just saved.
                HandleNewClick(null, null);
                LoadAddenda();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            // With nothing selected, the handler returns without a prompt.
            if (m_id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this addendum?", "confirm delete", MessageBoxButtons.YesNo)) return;
            try
            {
                Execute(new SqlCommand("delete from RemarkMaster where other_Id=@id"));
                HandleNewClick(null, null);
                LoadAddenda();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
