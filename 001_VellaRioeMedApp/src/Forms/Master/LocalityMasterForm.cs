/*
 * Edits the locality table through a city combo, locality and ZIP boxes, and a grid listing every
 * locality with its city name. Double-clicking a grid row copies it into the editors and stores
 * its Id in m_id, which puts the form in update mode. New sets m_id back to 0 so the next save
 * inserts a row. Save and delete each open their own eMedDBContext, commit, then reset the editors
 * and reload the grid. In quick mode the first successful save closes the dialog with OK instead,
 * and the caller can read the saved Id from LocalityID.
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
    public partial class LocalityMasterForm : KryptonForm
    {
        /// <summary>
        /// Id of the locality loaded from the grid. 0 means a new record is being entered, and
        /// Delete does nothing while it is 0 or below.
        /// </summary>
        private long m_id = 0;

        public LocalityMasterForm()
        {
            InitializeComponent();
            // Hooked to the grid's inner DataGridView so that double-clicking a row loads that row
            // into the editors.
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        /// <summary>
        /// Quick mode (opened from an address): the first save closes the form with OK and LocalityID set.
        /// </summary>
        public bool IsQuickMode { get; set; }

        /// <summary>
        /// City preselected when the form opens.
        /// </summary>
        public string CityID { get; set; }

        /// <summary>
        /// Id of the locality saved last, empty before any save.
        /// </summary>
        public string LocalityID { get; private set; }

        /// <summary>
        /// The city list is bound before SelectCity runs, because selecting by value needs the
        /// combo's items to be in place.
        /// </summary>
        private void HandleOnLoad(object sender, EventArgs e)
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                List<CityMaster> cities = context.DB.CityMasters.OrderBy(i => i.Name).ToList();
                // Placeholder at index 0 with Id 0. Save rejects index 0, so the user must pick a
                // real city.
                cities.Insert(0, new CityMaster { Id = 0, Name = "--Select City--" });
                m_cityCB.DisplayMember = "Name";
                m_cityCB.ValueMember = "Id";
                m_cityCB.DataSource = cities;
            }
            SelectCity(CityID);
            LoadLocalities();
        }

        /// <summary>
        /// Selects the city whose Id matches cityId. Null, empty or non-numeric text parses to 0
        /// and lands on the placeholder; for example "abc" gives 0. If no item matches the value,
        /// the index is forced to 0 so the combo is never left without a selection.
        /// </summary>
        private void SelectCity(string cityId)
        {
            int id;
            int.TryParse(cityId, out id);
            m_cityCB.SelectedValue = id;
            if (m_cityCB.SelectedIndex < 0) m_cityCB.SelectedIndex = 0;
        }

        private void LoadLocalities()
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                eMedEntities db = context.DB;
                // Each row carries the city name looked up by CityId, and City is null when no
                // city has that Id. Id and CityId stay in the rows because the double-click
                // handler reads them by name.
                eMedGrid1.DataGridView.DataSource = (from l in db.LocalityMasters
                                                     orderby l.Locality
                                                     select new
                                                     {
                                                         l.Id,
                                                         l.CityId,
                                                         l.Locality,
                                                         l.ZIP,
                                                         City = db.CityMasters.Where(c => c.Id == l.CityId).Select(c => c.Name).FirstOrDefault()
                                                     }).ToList();
            }
            eMedGrid1.HeaderText = "No of localities : ";
            eMedGrid1.SetInvisibleCols(new List<string> { "Id", "CityId" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give a RowIndex of -1.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            m_id = Convert.ToInt64(row.Cells["Id"].Value);
            m_localityTB.Text = Convert.ToString(row.Cells["Locality"].Value);
            m_zipTB.Text = Convert.ToString(row.Cells["ZIP"].Value);
            SelectCity(Convert.ToString(row.Cells["CityId"].Value));
            // The Update caption and the visible Delete button mark edit mode, and HandleNewClick
            // reverses both.
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_id = 0;
            m_localityTB.Text = "";
            m_zipTB.Text = "";
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Validation failures are thrown and caught below, where they are shown in a
                // message box. Index 0 is the placeholder and -1 means nothing is selected.
                if (m_cityCB.SelectedIndex <= 0) throw new Exception("Please select a city");
                if (string.IsNullOrWhiteSpace(m_localityTB.Text)) throw new Exception("Please enter locality!!!");
                long cityId = Convert.ToInt64(m_cityCB.SelectedValue);
                using (eMedDBContext context = new eMedDBContext())
                {
                    LocalityMaster item = context.DB.LocalityMasters.Where(i => i.Id == m_id).FirstOrDefault();
                    // When no row has Id m_id, for example when m_id is 0 after New, a new
                    // locality is added instead of an existing one being updated.
                    if (item == null)
                    {
                        item = new LocalityMaster();
                        context.DB.LocalityMasters.Add(item);
                    }
                    item.CityId = cityId;
                    item.Locality = m_localityTB.Text.Trim();
                    item.ZIP = m_zipTB.Text.Trim();
                    context.Commit();
                    // Read after Commit, so the caller gets the Id as it stands once the save has
                    // been committed.
                    LocalityID = item.Id.ToString();
                }
                // Quick mode returns at once and skips the reset and grid reload, because the form
                // is closing.
                if (IsQuickMode)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                HandleNewClick(null, null);
                LoadLocalities();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            // No row has been loaded from the grid, so there is nothing to delete.
            if (m_id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_localityTB.Text, "confirm delete", MessageBoxButtons.YesNo)) return;
            try
            {
                using (eMedDBContext context = new eMedDBContext())
                {
                    LocalityMaster item = context.DB.LocalityMasters.Where(i => i.Id == m_id).FirstOrDefault();
                    // If the row is already gone, Commit still runs without a removal and the form
                    // is reset as usual.
                    if (item != null) context.DB.LocalityMasters.Remove(item);
                    context.Commit();
                }
                HandleNewClick(null, null);
                LoadLocalities();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
