/*
 * Maintains surgery groups through an eMedDBContext entity set instead of SQL text. LoadGroups
 * binds a materialized list ordered by DisplayOrder, then Name. A row double-click copies its
 * cells into the text boxes and its Id into m_id. Save looks up that Id and either updates the
 * match or adds a new group; Delete removes the match. Both commit, reset the form and reload the
 * grid.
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
    public partial class SurgeryGroupMasterForm : KryptonForm
    {
        /// <summary>
        /// Id of the loaded group; New resets it to 0, and Delete ignores values of 0 or less.
        /// </summary>
        private int m_id = 0;

        public SurgeryGroupMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            LoadGroups();
        }

        private void LoadGroups()
        {
            // ToList runs the query before the context is disposed, so the grid is bound to a
            // plain list.
            using (eMedDBContext context = new eMedDBContext())
            {
                // The projection's property names become the column names that the double-click
                // handler reads.
                eMedGrid1.DataGridView.DataSource = context.DB.SurgeryGroups.OrderBy(i => i.DisplayOrder).ThenBy(i => i.Name)
                    .Select(i => new { i.Id, i.Code, i.Name, i.DisplayOrder }).ToList();
            }
            eMedGrid1.HeaderText = "No of surgery groups : ";
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            // Convert.ToString turns a null cell into an empty string.
            m_id = Convert.ToInt32(row.Cells["Id"].Value);
            m_codeTB.Text = Convert.ToString(row.Cells["Code"].Value);
            m_nameTB.Text = Convert.ToString(row.Cells["Name"].Value);
            m_displayOrderTB.Text = Convert.ToString(row.Cells["DisplayOrder"].Value);
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_id = 0;
            m_codeTB.Text = "";
            m_nameTB.Text = "";
            m_displayOrderTB.Text = "";
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter surgery group!!!");
                int order = 0;
                // A blank field saves order 0; otherwise the text must parse, so "3" gives 3 and
                // "3a" raises the message.
                if (m_displayOrderTB.Text.Trim() != "" && !int.TryParse(m_displayOrderTB.Text.Trim(), out order))
                    throw new Exception("Display order must be a number");
                using (eMedDBContext context = new eMedDBContext())
                {
                    // When no group has this Id, a new entity is added and filled below; otherwise
                    // the tracked group is changed in place.
                    SurgeryGroup item = context.DB.SurgeryGroups.Where(i => i.Id == m_id).FirstOrDefault();
                    if (item == null)
                    {
                        item = new SurgeryGroup();
                        context.DB.SurgeryGroups.Add(item);
                    }
                    item.Code = m_codeTB.Text.Trim();
                    item.Name = m_nameTB.Text.Trim();
                    item.DisplayOrder = order;
                    // A single commit saves either the insert or the field changes.
                    context.Commit();
                }
                HandleNewClick(null, null);
                LoadGroups();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (m_id <= 0) return;
            // The prompt uses the current text box, which may differ from the stored name if it
            // was edited after the double-click.
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_nameTB.Text, "confirm delete", MessageBoxButtons.YesNo)) return;
            try
            {
                using (eMedDBContext context = new eMedDBContext())
                {
                    SurgeryGroup item = context.DB.SurgeryGroups.Where(i => i.Id == m_id).FirstOrDefault();
                    // If the group is already gone, nothing is removed, but the form is still
                    // reset and reloaded.
                    if (item != null) context.DB.SurgeryGroups.Remove(item);
                    context.Commit();
                }
                HandleNewClick(null, null);
                LoadGroups();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
