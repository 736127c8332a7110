/*
 * Coordinates the administration tabs. HandleTabChanged uses two flags so each lazy tab loads
 * once. The facility list raises a string id, which is parsed and handed to the facility editor.
 * The NEW button swaps that editor for a fresh instance. For physicians, a DataTable is built from
 * Physicians joined to People, and a row click passes the hidden id to AdvPhyCtl. Every handler
 * reports failures by showing the exception message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Forms.Reports;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.UserManagement
{
    /// <summary>
    /// Administration window: users (CreateUserCtr with manageusersCtr), facilities
    /// (FacilityListCnt with FacilityManagementCtr) and physician profiles (AdvPhyCtl). Each tab
    /// loads its data the first time it is opened.
    /// </summary>
    public partial class UserManagement : KryptonForm
    {
        /// <summary>
        /// Set before loading, so a load that throws is not retried on the next visit. The REFRESH
        /// buttons reload the lists instead.
        /// </summary>
        private bool _facilityLoaded;
        private bool _physicianLoaded;

        public UserManagement()
        {
            InitializeComponent();
            m_phyGrid.DataGridView.ReadOnly = true;
            m_phyGrid.DataGridView.MultiSelect = false;
            m_phyGrid.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_phyGrid.DataGridView.CellClick += HandlePhysicianCellClick;
            // The list reports the chosen facility as a string id.
            facilityListCnt1.OnSelection += HandleFacilitySelection;
        }

        private void HandleTabChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedTab == m_facilityTab && !_facilityLoaded)
                {
                    _facilityLoaded = true;
                    facilityManagementCtr1.Init();
                    facilityListCnt1.Init();
                }
                else if (tabControl1.SelectedTab == m_physicianTab && !_physicianLoaded)
                {
                    _physicianLoaded = true;
                    LoadPhysicians();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleFacilitySelection(string id)
        {
            try
            {
                // A non-numeric id makes long.Parse throw, and its message is shown.
                facilityManagementCtr1.FacilityId = long.Parse(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A fresh editor is put in place, so a new facility starts from empty fields.
        /// </summary>
        private void HandleNewFacilityClick(object sender, EventArgs e)
        {
            try
            {
                var fresh = new FacilityManagementCtr();
                fresh.Dock = DockStyle.Fill;
                // The old editor is removed and disposed before the new one is added. Reassigning
                // the field makes later selections, in HandleFacilitySelection, reach the new
                // instance.
                m_facilityPanel.Controls.Remove(facilityManagementCtr1);
                facilityManagementCtr1.Dispose();
                facilityManagementCtr1 = fresh;
                m_facilityPanel.Controls.Add(fresh);
                // A newly added control sits at the back of the z-order and would dock first,
                // filling the whole panel over the left list. Bringing it to front docks it last,
                // into the remaining space.
                fresh.BringToFront();
                fresh.Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleRefreshFacilityClick(object sender, EventArgs e)
        {
            try
            {
                facilityListCnt1.Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadPhysicians()
        {
            DataTable dt = new DataTable();
            // The lowercase "id" must match the name used by SetInvisibleCols and
            // HandlePhysicianCellClick.
            dt.Columns.Add("id");
            dt.Columns.Add("Name");
            dt.Columns.Add("Degree");
            dt.Columns.Add("Speciality");
            using (eMedDBContext ctx = new eMedDBContext())
            {
                // Inner join, so a physician without a matching person row is not listed; rows are
                // sorted by display name.
                var list = (from x in ctx.DB.Physicians
                            join y in ctx.DB.People on x.PersonId equals y.Id
                            orderby y.DisplayName
                            select new { x.Id, y.DisplayName, x.Degree, x.Speciality }).ToList();
                foreach (var p in list)
                {
                    dt.Rows.Add(p.Id, p.DisplayName, p.Degree, p.Speciality);
                }
            }
            m_phyGrid.HeaderText = "No of physicians : ";
            m_phyGrid.DataGridView.DataSource = dt;
            m_phyGrid.SetInvisibleCols(new List<string> { "id" });
        }

        private void HandlePhysicianCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try
            {
                // Reads the hidden id cell as text and parses it. The id then selects which
                // physician AdvPhyCtl loads.
                long id = long.Parse(m_phyGrid.DataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString());
                advPhyCtl1.LoadPhysician(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleRefreshPhysicianClick(object sender, EventArgs e)
        {
            try
            {
                LoadPhysicians();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
