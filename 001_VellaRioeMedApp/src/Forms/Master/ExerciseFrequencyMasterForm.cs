/*
 * Maintains the list of exercise frequencies. The grid shows all Exercisetype rows ordered by
 * name. A double-click copies a row into the current item and switches the editor to update mode,
 * while New returns it to insert mode. Save inserts or updates depending on whether the current
 * item has an id, and Delete removes it by id; both then reset the editor and reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class ExerciseFrequencyMasterForm : KryptonForm
    {
        /// <summary>
        /// Item being edited. An Id of 0 or less marks a new row, which makes Save insert rather
        /// than update and makes Delete do nothing.
        /// </summary>
        private Exercisetype m_item = new Exercisetype();

        public ExerciseFrequencyMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            LoadItems();
        }

        private void LoadItems()
        {
            eMedGrid1.HeaderText = "No of frequencies : ";
            // select * returns every column for the row load on double-click; the Id column is
            // hidden but still present in the data.
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery("select * from Exercisetype order by Name");
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // A fresh instance is created so that no values from the previously selected item
            // carry over.
            m_item = new Exercisetype();
            // Load takes every column of the row, so columns this form does not edit are written back unchanged.
            m_item.Load(((DataRowView)eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem).Row);
            m_nameTB.Text = m_item.Name;
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_item = new Exercisetype();
            m_nameTB.Text = "";
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only input throws, so the catch below shows the message and
                // nothing is written.
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter exercise frequency!!!");
                m_item.Name = m_nameTB.Text.Trim();
                if (m_item.Id <= 0)
                {
                    DBContext.RunInsert(m_item.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(m_item.GetUpdateString());
                }
                // Resetting before reloading puts the form back in insert mode, so the next Save
                // adds a new row instead of updating this one again.
                HandleNewClick(null, null);
                LoadItems();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (m_item.Id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_item.Name, "confirm delete", MessageBoxButtons.YesNo)) return;
            DBContext db = null;
            try
            {
                db = new DBContext();
                // The id is passed as a parameter rather than being placed in the SQL text.
                SqlCommand cmd = new SqlCommand("delete from Exercisetype where Id=@id");
                cmd.Parameters.AddWithValue("@id", m_item.Id);
                db.ExecuteCommand(cmd);
                db.Commit();
                HandleNewClick(null, null);
                LoadItems();
            }
            catch (Exception ex)
            {
                // db is null only when the DBContext constructor itself failed, in which case
                // there is nothing to roll back.
                if (db != null) db.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
