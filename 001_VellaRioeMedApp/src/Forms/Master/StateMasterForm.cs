/*
 * Lists, adds, edits and deletes states, each linked to a country. Load fills the country combo
 * behind a placeholder and binds the grid to a state-country join. A row double-click copies that
 * row into m_state and the inputs and switches the buttons to edit mode. Save and Delete both act
 * on m_state: Save inserts or updates depending on its Id, and Delete removes it in a committed
 * DBContext. Both then reset the form and reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class StateMasterForm : KryptonForm
    {
        /// <summary>
        /// Shared by all handlers; an Id of 0 or less is treated as not yet stored, so Save inserts
        /// and Delete does nothing.
        /// </summary>
        private State m_state = new State();

        public StateMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            Country placeholder = new Country();
            // Id -1 makes Save reject this entry as no country chosen; it is added before the fill
            // call so it comes first in the list.
            placeholder.Id = -1;
            placeholder.Name = "--Select Country--";
            m_countryCB.Items.Clear();
            m_countryCB.Items.Add(placeholder);
            new DropDownHelper().FillCountry(m_countryCB, "");
            LoadStates();
        }

        private void LoadStates()
        {
            string sql = "select s.Id, s.Name, s.Country_Code, c.Name as Country from State as s";
            // The left join keeps states whose Country_Code matches no country, giving them a null
            // Country column.
            sql += " left join Country as c on c.Id = s.Country_Code order by c.Name, s.Name";
            eMedGrid1.HeaderText = "No of states : ";
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery(sql);
            // These columns are hidden, not dropped, because the double-click handler passes the
            // whole bound row to State.Load.
            eMedGrid1.SetInvisibleCols(new List<string> { "Id", "Country_Code" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header report a row index of -1.
            if (e.RowIndex < 0) return;
            m_state = new State();
            m_state.Load(((DataRowView)eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem).Row);
            m_nameTB.Text = m_state.Name;
            // Start from the placeholder so that a code matching no listed country leaves Save
            // asking for one.
            m_countryCB.SelectedIndex = 0;
            foreach (Country country in m_countryCB.Items)
            {
                if (country.Id == m_state.Country_Code)
                {
                    m_countryCB.SelectedItem = country;
                    break;
                }
            }
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_state = new State();
            m_nameTB.Text = "";
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                Country country = m_countryCB.SelectedItem as Country;
                // Validation throws; the catch shows the message and nothing is written.
                if (country == null || country.Id <= 0) throw new Exception("Please select a country");
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter state name!!!");
                m_state.Country_Code = country.Id;
                m_state.Name = m_nameTB.Text.Trim();
                if (m_state.Id <= 0)
                {
                    DBContext.RunInsert(m_state.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(m_state.GetUpdateString());
                }
                // Reached only after a successful write; if the write fails, the inputs stay so
                // they can be corrected.
                HandleNewClick(null, null);
                LoadStates();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (m_state.Id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_state.Name, "confirm delete", MessageBoxButtons.YesNo)) return;
            // Declared outside the try so the catch can roll back; it stays null if the
            // constructor throws.
            DBContext db = null;
            try
            {
                db = new DBContext();
                SqlCommand cmd = new SqlCommand("delete from State where Id=@id");
                cmd.Parameters.AddWithValue("@id", m_state.Id);
                db.ExecuteCommand(cmd);
                db.Commit();
                HandleNewClick(null, null);
                LoadStates();
            }
            catch (Exception ex)
            {
                if (db != null) db.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
