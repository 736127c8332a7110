/*
 * Lists disease types in a grid and lets the user add, rename or delete one. Double-clicking a row
 * loads it into the text box and switches to update mode, which shows Delete and Manage Diseases
 * and relabels Save as Update. The fields m_isUpdateMode and m_updateDiseaseType carry that choice
 * to the save and delete handlers. Both handlers run SQL through DBContext, then PostSave reloads
 * the grid and returns the form to add mode, and any exception is shown in a message box.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class DiseaseTypeMaster : Form
    {
        /// <summary>
        /// False makes Save insert a new row, and true makes it rename m_updateDiseaseType. A row
        /// double-click sets it and PostSave clears it.
        /// </summary>
        bool m_isUpdateMode = false;
        Diseasetype m_updateDiseaseType = null;
        public DiseaseTypeMaster()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += new DataGridViewCellEventHandler(HandleCellDblClick);
        }

        /// <summary>
        /// A RowIndex of -1 means the header was double-clicked, so it is ignored.
        /// </summary>
        private void HandleCellDblClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var item = eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem as Diseasetype;
            m_diseaseTypeTB.Text = item.Name;
            m_updateDiseaseType = item;
            m_isUpdateMode = true;
            m_manageDisease.Visible = true;
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void LoadDisease()
        {
            List<Diseasetype> lst = new List<Diseasetype>();
            using (DomainAPIBase db = new DomainAPIBase())
            {
                lst = db.GetAll(new Diseasetype()).Select(e => e as Diseasetype).ToList();
            }
            eMedGrid1.HeaderText = "No of disease types:";
            eMedGrid1.DataGridView.DataSource = lst;
            List<string> columnNames = new List<string>();
            columnNames.Add("Id");
            // Id stays in the grid's data although hidden, because manage reads it from the
            // cells.
            eMedGrid1.SetInvisibleCols(columnNames);
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                Diseasetype diseasetype = new Diseasetype();
                diseasetype.Name = m_diseaseTypeTB.Text.Trim();
                if (string.IsNullOrEmpty(diseasetype.Name)) throw new Exception("Please enter disease type");
                // Single quotes are doubled, so O'Neil becomes O''Neil inside the literal. The
                // result drives the duplicate check in both modes.
                string query = "select * from Diseasetype where [Name]='" + diseasetype.Name.Replace("'", "''") + "'";
                var result = DBContext.RunQuery(query);
                if (m_isUpdateMode)
                {
                    // If the name is unchanged in update mode, the duplicate check and the update
                    // are skipped, but PostSave still runs and leaves edit mode.
                    if (diseasetype.Name != m_updateDiseaseType.Name)
                    {
                        if (result.Rows.Count > 0) throw new Exception("This disease type has already been added");
                        string updateQuery = "update Diseasetype set [Name]='" + diseasetype.Name.Replace("'", "''") + "'";
                        // Rows are matched by the old name rather than by Id, so every row with
                        // that name gets the new one.
                        updateQuery += " where [Name]='" + (m_updateDiseaseType.Name ?? "").Replace("'", "''") + "'";
                        DBContext.RunQuery(updateQuery);
                    }
                }
                else
                {
                    if (result.Rows.Count > 0) throw new Exception("This disease type has already been added");
                    DBContext.RunQuery(diseasetype.GetInsertString());
                }
                PostSave();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Reloads from the database first, then resets the buttons and text box to add mode. It is
        /// called after each successful save or delete.
        /// </summary>
        private void PostSave()
        {
            LoadDisease();
            m_isUpdateMode = false;
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
            m_manageDisease.Visible = false;
            m_diseaseTypeTB.Text = "";
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // The record shown for editing is deleted; with none shown nothing happens.
                if (m_updateDiseaseType == null) return;
                string deleteQuery = "delete from Diseasetype where Id=" + m_updateDiseaseType.Id.ToString();
                DBContext.RunQuery(deleteQuery);
                PostSave();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            LoadDisease();
        }

        private void HandleManageDisease(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedRows == null || eMedGrid1.DataGridView.SelectedRows.Count == 0) return;
            // Uses the first selected row and its hidden Id cell, not the item held in
            // m_updateDiseaseType. long.Parse turns that id into the value passed to the modal
            // form.
            var id = eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString();
            var frm = new DiseaseMasterForm();
            frm.DiseaseTypeId = long.Parse(id);
            // ShowDialog blocks until the form closes, so Dispose runs only afterward.
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
