/*
 * Shows the imaging records of one group in a read-only grid and lets the user add, edit or delete
 * them. The group combo is filled from imaging groups whose I_O value matches the checked radio
 * button, with a placeholder at index 0. Changing the selection, and finishing an add, edit or
 * delete, all call HandleOnSelectedIndexChange, which reloads the grid from the database for the
 * selected group's Id. Add and edit open AddImagingMasterForm modally and refresh the grid once it
 * closes. Delete removes the record directly.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class ImagingMasterForm : KryptonForm
    {
        public ImagingMasterForm()
        {
            InitializeComponent();

            // Single full-row selection lets edit and delete treat SelectedRows[0] as the one
            // chosen record.
            eMedGrid1.DataGridView.ReadOnly = true;
            eMedGrid1.DataGridView.MultiSelect = false;
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            eMedGrid1.HeaderText = " No of Imagings : ";
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillGroups();
        }


         private void FillGroups()
        {
            using (var context = new eMedDBContext())
            {
                var db = context.DB;

                // "I" is used unless Other is checked, so the Imaging radio needs no separate
                // test.
                var filter = "I";
                if (m_otherRad.Checked)
                {
                    filter = "O";
                }

                var groups = (from o in db.ImagingGroups
                              where o.I_O == filter
                              orderby o.DisplayOrder
                              select o).ToList();
                // Clearing first stops a filter switch from stacking the old groups under the new
                // ones. The placeholder's Id "-1" is parsed like any group Id, so with it selected
                // the grid query looks for ImagingGroupId -1.
                m_searchCB.Items.Clear();
                m_searchCB.Items.Add(new Option() {Id="-1",Name= "--select group--" });

                foreach (var group in groups)
                {
                    m_searchCB.Items.Add(new Option() {Id =group.Id.ToString(),Name=group.Name });
                }
            }

            m_searchCB.SelectedIndex = 0;
            // The direct call reloads the grid for the placeholder whether or not setting the
            // index raised the event.
            HandleOnSelectedIndexChange(null, null);
        }

        private void HandleAddClick(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the placeholder; throwing sends the message to the catch block's
                // MessageBox.
                if (m_searchCB.SelectedIndex == 0) throw new Exception("Please select a group");

                var item = m_searchCB.SelectedItem as Option;
                if (item == null)
                {
                    // Reached only when no item is selected at all, for example SelectedIndex -1,
                    // in which case group 0 is passed.
                    item = new Option() { Id="0" };
                }
   
                // For example, a group with Id "12" opens the dialog as AddImagingMasterForm(0,
                // 12), a new record in group 12.
                long id = long.Parse(item.Id);
                
                using (AddImagingMasterForm dlg = new AddImagingMasterForm(0, id ))
                {
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    dlg.ShowDialog();
                }

                HandleOnSelectedIndexChange(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleEditClick(object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows.Count > 0)
                {
                    var item = new Imaging();

                    // A DBNull group cell leaves ImagingGroupId at its default, and that default
                    // is passed to the dialog.
                    if (eMedGrid1.DataGridView.SelectedRows[0].Cells["ImagingGroupId"].Value != DBNull.Value)
                    {
                        item.ImagingGroupId = long.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["ImagingGroupId"].Value.ToString());
                    }

                    item.Id = long.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["id"].Value.ToString());
    
                    using (AddImagingMasterForm dlg = new AddImagingMasterForm(item.Id, item.ImagingGroupId))
                    {
                        dlg.StartPosition = FormStartPosition.CenterParent;
                        dlg.ShowDialog();
                    }

                    HandleOnSelectedIndexChange(null, null);
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows.Count > 0)
                {
                    // Any answer other than Yes leaves the record in place.
                    if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this record?", "confirm delete", MessageBoxButtons.YesNo))
                    {
                        return;
                    }

                    var id = long.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["id"].Value.ToString());

                    using (var context = new eMedDBContext())
                    {
                        var db = context.DB;
                        // The entity is loaded into this context so Remove can mark it, and Commit
                        // writes the deletion.
                        var item = (from i in db.Imagings
                                    where i.Id == id
                                    select i).FirstOrDefault();

                        db.Imagings.Remove(item);
                        context.Commit();
                    }
                    HandleOnSelectedIndexChange(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            try
            {
                using (var context = new eMedDBContext())
                {
                    var db = context.DB;
                    // With nothing selected, the query falls back to the placeholder and its Id
                    // -1.
                    if (m_searchCB.SelectedItem == null) { m_searchCB.SelectedIndex = 0; }
                    Option item = (Option)m_searchCB.SelectedItem;
                    
                    var  id = long.Parse(item.Id);

                    // IsPair == true maps both false and null to "No". Id and ImagingGroupId stay
                    // in the data source because edit and delete read them from the row cells, and
                    // they are only hidden from view.
                    var imagings = from x in db.Imagings
                                   where x.ImagingGroupId == id
                                   select new 
                                   {
                                       x.Id,
                                       x.ImagingGroupId,
                                       x.Name,
                                       x.Code,
                                       x.Rate,
                                       x.DisplayOrder,
                                       Pair = x.IsPair == true ? "Yes" : "No"
                                   };

                    eMedGrid1.DataGridView.DataSource = imagings.ToList();
                    var invisibleCols = new List<string>();
                    invisibleCols.Add("Id");
                    invisibleCols.Add("ImagingGroupId");
                    eMedGrid1.SetInvisibleCols(invisibleCols);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Switching radios raises CheckedChanged on both buttons, so the groups and the grid
        /// reload twice per switch.
        /// </summary>
        private void HandleOnRadClick(object sender, EventArgs e)
        {
            FillGroups();
        }

        private void HandleonImagingClick(object sender, EventArgs e)
        {
            FillGroups();
        }

        /// <summary>
        /// Combo entry: ToString returns Name so the combo shows the group name, while Id keeps the
        /// key as a string for long.Parse.
        /// </summary>
        private class Option
        {
            public string Id;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
