/*
 * Lets the user list, add, rename and delete rows of the CompanyMaster table through a single name
 * box and a grid. The field m_id holds the edit state: 0 means the next save inserts, and a row
 * picked by double-clicking the grid puts its Id there, so save updates and delete removes that
 * row. Save and delete each build a SqlCommand and hand it to Execute, which binds @id and commits
 * or rolls back. After a successful change the form resets through HandleNewClick and reloads the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class CompanyMasterForm : KryptonForm
    {
        private int m_id = 0;

        public CompanyMasterForm()
        {
            InitializeComponent();
            // Double-clicking a row switches the form into edit mode for that row.
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            LoadCompanies();
        }

        private void LoadCompanies()
        {
            eMedGrid1.HeaderText = "No of companies : ";
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery("select Id, Name from CompanyMaster order by Name");
            // The Id column stays in the bound data so the double-click handler can read it, but
            // it is not shown.
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a column header reports RowIndex -1, which has no data row to load.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            m_id = Convert.ToInt32(row.Cells["Id"].Value);
            m_nameTB.Text = Convert.ToString(row.Cells["Name"].Value);
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_id = 0;
            m_nameTB.Text = "";
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void Execute(SqlCommand cmd)
        {
            DBContext db = null;
            try
            {
                db = new DBContext();
                // @id is bound here for every command, so callers need not add it; the insert text
                // never refers to it.
                cmd.Parameters.AddWithValue("@id", m_id);
                db.ExecuteCommand(cmd);
                db.Commit();
            }
            catch
            {
                // db is still null if the DBContext constructor threw. The rethrow lets the
                // caller's message box report the error.
                if (db != null) db.Rollback();
                throw;
            }
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter company name!!!");
                // The statement is chosen by m_id: 0 inserts, while after double-clicking the row
                // with Id 7, m_id is 7 and the update targets Id=7.
                SqlCommand cmd = new SqlCommand(m_id <= 0 ? "insert into CompanyMaster (Name) values (@name)" : "update CompanyMaster set Name=@name where Id=@id");
                cmd.Parameters.AddWithValue("@name", m_nameTB.Text.Trim());
                Execute(cmd);
                // The reset runs before the reload so that a second Save inserts instead of
                // updating the same row again.
                HandleNewClick(null, null);
                LoadCompanies();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            // With no row selected there is nothing to delete.
            if (m_id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_nameTB.Text, "confirm delete", MessageBoxButtons.YesNo)) return;
            try
            {
                // Execute supplies the @id value, so only the SQL text is given here.
                Execute(new SqlCommand("delete from CompanyMaster where Id=@id"));
                HandleNewClick(null, null);
                LoadCompanies();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
