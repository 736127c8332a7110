/*
 * Maintains formulation names in the FormulationMasters set through short-lived eMedDBContext
 * instances. m_id holds the Id of the row picked by double-click, or 0 after New. Save and Delete
 * each look the record up again by m_id in a new context, so no entity is kept between clicks.
 * After each committed change the editor is reset and the grid reloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class FormulationMasterForm : KryptonForm
    {
        /// <summary>
        /// 0 means no row is selected. In that state Delete returns early, and Save finds no match,
        /// so it adds a record.
        /// </summary>
        private int m_id = 0;

        public FormulationMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            LoadFormulations();
        }

        private void LoadFormulations()
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                // ToList runs the query while the context is still open. Only Id and Name are
                // projected, and those are the column names the double-click handler reads.
                eMedGrid1.DataGridView.DataSource = context.DB.FormulationMasters.OrderBy(i => i.Name).Select(i => new { i.Id, i.Name }).ToList();
            }
            eMedGrid1.HeaderText = "No of formulations : ";
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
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

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter formulation!!!");
                using (eMedDBContext context = new eMedDBContext())
                {
                    // A lookup with no match falls to the branch below, which adds a new entity,
                    // so Save then inserts. This happens for a new entry with m_id 0 or for a row
                    // removed elsewhere.
                    FormulationMaster item = context.DB.FormulationMasters.Where(i => i.Id == m_id).FirstOrDefault();
                    if (item == null)
                    {
                        item = new FormulationMaster();
                        context.DB.FormulationMasters.Add(item);
                    }
                    // Set after the add, so one assignment serves both insert and update before
                    // Commit writes it.
                    item.Name = m_nameTB.Text.Trim();
                    context.Commit();
                }
                HandleNewClick(null, null);
                LoadFormulations();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (m_id <= 0) return;
            // The prompt names the current text box contents, which may have been edited since the
            // row was loaded.
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_nameTB.Text, "confirm delete", MessageBoxButtons.YesNo)) return;
            try
            {
                using (eMedDBContext context = new eMedDBContext())
                {
                    FormulationMaster item = context.DB.FormulationMasters.Where(i => i.Id == m_id).FirstOrDefault();
                    if (item != null) context.DB.FormulationMasters.Remove(item);
                    context.Commit();
                }
                HandleNewClick(null, null);
                LoadFormulations();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
