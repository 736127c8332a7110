/*
 * A user control that lists the physicians linked to one hospital and lets the user link or unlink
 * them. Setting HospitalId loads the hospital's links into the grid and fills the physician picker
 * from all physicians. The add and delete handlers each open their own database context, change
 * the links, commit, and then call LoadHospPhys again so the grid matches the database. Any
 * exception from either handler is shown in a message box.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Hospital
{
    public partial class HospPhyMap : UserControl
    {
        /// <summary>
        /// Every query and each new link uses this hospital. It stays 0 until HospitalId is
        /// assigned.
        /// </summary>
        private long _hospitalId;
        public HospPhyMap()
        {
            InitializeComponent();

            eMedGrid1.HeaderText = "List of physicians";
        }

        public long HospitalId
        {
            get
            {
                return _hospitalId;
            }
            set
            {
                // Only a changed value triggers a reload, so assigning the same id again does not
                // query the database.
                if (_hospitalId != value)
                {
                    _hospitalId = value;
                    LoadHospPhys();
                }
            }
        }

        /// <summary>
        /// Offers every physician, including ones already linked. The picker displays Name and
        /// returns Id as its EditValue.
        /// </summary>
        void LoadPhy(eMedDBContext emed)
        {
            var items = emed.DB.Physicians.Select(x => new { x.Id, Name = x.Person.DisplayName, x.Degree, x.Speciality }).ToList();
            m_phyDD.Properties.DataSource = items;
            m_phyDD.Properties.DisplayMember = "Name";
            m_phyDD.Properties.ValueMember = "Id";
            // Clearing the selection makes the add handler return early until the user picks a
            // physician.
            m_phyDD.EditValue = null;
        }

        void LoadHospPhys()
        {
            using (var emed = new eMedDBContext())
            {
                // Id in these rows is the link's id, not the physician's, so deleting a row
                // removes only the link.
                var items =  emed.DB.HospitalPhysicians.Where(x => x.HospitalId == _hospitalId).Select(x => new {
                    x.Id,
                    Name = x.Physician.Person.DisplayName,
                    x.Physician.Degree,
                    x.Physician.Speciality,
                    Type = x.PhysicianType
                }).ToList();


                eMedGrid1.DataGridView.DataSource = items;
                // Column lookup by name is case-sensitive under Mono, so the Id column of the
                // anonymous rows is named as it is; it stays hidden but the delete handler reads it.
                eMedGrid1.DataGridView.Columns["Id"].Visible = false;
                // Reuses the open context so both lists load in one context.
                LoadPhy(emed);
            }
        }

        void HandleDeletePhysicianClick(object sender, EventArgs e)
        {
            try
            {
                // Only the first selected row is removed.
                if (eMedGrid1.DataGridView.SelectedRows.Count == 0) return;

                var row = eMedGrid1.DataGridView.SelectedRows[0];
                var id = long.Parse(row.Cells["id"].Value.ToString());

                using (var emed = new eMedDBContext())
                {
                    var phy = emed.DB.HospitalPhysicians.Where(i => i.Id == id).FirstOrDefault();
                    // A link that no longer exists is skipped, and Commit still runs.
                    if (phy != null)
                    {
                        emed.DB.HospitalPhysicians.Remove(phy);
                    }
                    emed.Commit();
                }

                LoadHospPhys();
            }
            catch (Exception ix)
            {
                MessageBox.Show(ix.Message);
            }
        }

        void HandleAddPhysicianClick(object sender, EventArgs e)
        {
            try
            {
                if (m_phyDD.EditValue == null) return;

                // EditValue holds the physician Id, because LoadPhy set Id as the ValueMember.
                var phyId = long.Parse(m_phyDD.EditValue.ToString());
                using (var emed = new eMedDBContext())
                {
                    // An existing link is reused and only its type is overwritten, so adding
                    // physician 7 first as "Consultant" and then as "Visiting" leaves one link of
                    // type "Visiting".
                    var phy = emed.DB.HospitalPhysicians.Where(i => i.PhysicianId == phyId && i.HospitalId == _hospitalId).FirstOrDefault();
                    if (phy == null)
                    {
                        phy = new HospitalPhysician();
                        phy.HospitalId = _hospitalId;
                        phy.PhysicianId = phyId;
                        emed.DB.HospitalPhysicians.Add(phy);
                    }
                    phy.PhysicianType = m_physType.Text;
                    emed.Commit();
                }
                LoadHospPhys();
            }
            catch (Exception ix)
            {
                MessageBox.Show(ix.Message);
            }
        }
    }

 
}
