/*
 * Edits generic drug entries, each a name tied to a drug group picked from a combo box. Loading
 * fills the combo with the drug groups behind a placeholder entry at index 0, then fills the grid
 * with generics and their group names. Double-click copies a row's Id, name and group into m_id
 * and the editors. Save checks both inputs, then adds or updates the record found by m_id in a new
 * context and commits; Delete removes it after confirmation. Both end by resetting the editors and
 * reloading the grid.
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
    public partial class GenericMasterForm : KryptonForm
    {
        private int m_id = 0;

        public GenericMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                List<DrugGroup> groups = context.DB.DrugGroups.OrderBy(i => i.Name).ToList();
                // The placeholder with Id 0 lets the combo open on a prompt. HandleSaveClick
                // rejects index 0, so the placeholder is never stored as a group.
                groups.Insert(0, new DrugGroup { Id = 0, Name = "--Select Drug Group--" });
                m_drugGroupCB.DisplayMember = "Name";
                m_drugGroupCB.ValueMember = "Id";
                m_drugGroupCB.DataSource = groups;
            }
            LoadGenerics();
        }

        private void LoadGenerics()
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                eMedEntities db = context.DB;
                // The group name comes from a subquery per generic, so a generic whose DrugGroupId
                // matches no group still appears, with a null DrugGroup.
                eMedGrid1.DataGridView.DataSource = (from g in db.GenericMasters
                                                     orderby g.Name
                                                     select new
                                                     {
                                                         g.Id,
                                                         g.Name,
                                                         g.DrugGroupId,
                                                         DrugGroup = db.DrugGroups.Where(d => d.Id == g.DrugGroupId).Select(d => d.Name).FirstOrDefault()
                                                     }).ToList();
            }
            eMedGrid1.HeaderText = "No of generics : ";
            // DrugGroupId stays in the bound data, hidden, so the double-click handler can select
            // the matching combo entry.
            eMedGrid1.SetInvisibleCols(new List<string> { "Id", "DrugGroupId" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            m_id = Convert.ToInt32(row.Cells["Id"].Value);
            m_nameTB.Text = Convert.ToString(row.Cells["Name"].Value);
            m_drugGroupCB.SelectedValue = Convert.ToInt64(row.Cells["DrugGroupId"].Value);
            // If no combo item matched the stored group, fall back to the placeholder so Save asks
            // for a group again.
            if (m_drugGroupCB.SelectedIndex < 0) m_drugGroupCB.SelectedIndex = 0;
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        /// <summary>
        /// The drug group selection is left as it was, so a following entry keeps the last chosen
        /// group.
        /// </summary>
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
                // Index 0 is the placeholder and -1 means nothing is selected. The group is
                // checked before the name, so a missing group is reported first.
                if (m_drugGroupCB.SelectedIndex <= 0) throw new Exception("Please select a drug group");
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter generic name!!!");
                int groupId = Convert.ToInt32(m_drugGroupCB.SelectedValue);
                using (eMedDBContext context = new eMedDBContext())
                {
                    GenericMaster item = context.DB.GenericMasters.Where(i => i.Id == m_id).FirstOrDefault();
                    if (item == null)
                    {
                        item = new GenericMaster();
                        context.DB.GenericMasters.Add(item);
                    }
                    item.Name = m_nameTB.Text.Trim();
                    item.DrugGroupId = groupId;
                    context.Commit();
                }
                HandleNewClick(null, null);
                LoadGenerics();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (m_id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_nameTB.Text, "confirm delete", MessageBoxButtons.YesNo)) return;
            try
            {
                using (eMedDBContext context = new eMedDBContext())
                {
                    GenericMaster item = context.DB.GenericMasters.Where(i => i.Id == m_id).FirstOrDefault();
                    // A record already removed is skipped. Commit still runs, and the form resets
                    // as usual.
                    if (item != null) context.DB.GenericMasters.Remove(item);
                    context.Commit();
                }
                HandleNewClick(null, null);
                LoadGenerics();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
