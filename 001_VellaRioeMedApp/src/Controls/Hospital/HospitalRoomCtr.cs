/*
 * Edits the rooms on one floor. The HospitalId property holds a floor id here, and the list shows
 * rooms whose HospitalFloorId matches it. Each room has a name, three dropdowns for ward type, bed
 * site type and room class, flags for critical care, isolation and one saved as HasTablet, plus
 * ward code and patient name text. LoadLists fills the dropdowns from the database, and rooms
 * store the selected list positions, so saving and editing depend on the lists keeping the same
 * order. As with floors, _currentView decides between insert and update, and each save or delete
 * reloads the list and returns the form to add mode.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Hospital
{
    public partial class HospitalRoomCtr : UserControl, IHospitalListManager
    {
        HospitalView _currentView;

        public HospitalRoomCtr()
        {
            InitializeComponent();
            // Each of the two flags gets two handlers, run in the order added. The first clears
            // m_MedTekWatch, and the second enables or disables m_WardCode based on both flags
            // together.
            m_IsolationRoom.CheckedChanged += HandleIsolationRoomCheckChanged;
            m_IsolationRoom.CheckedChanged += HandleIsolationOrCriticalChanged;
            m_CriticalCare.CheckedChanged += HandleCriticalCareCheckChanged;
            m_CriticalCare.CheckedChanged += HandleIsolationOrCriticalChanged;

            hospitalListCtr1.Header = "Room List";
            hospitalListCtr1.Manager = this;
        }

        private void HandleCriticalCareCheckChanged(object sender, EventArgs e)
        {
            // Only the change to checked acts here. Unchecking critical care leaves m_MedTekWatch
            // as it is.
            if (m_CriticalCare.Checked)
            {
                m_MedTekWatch.Checked = false;
            }
        }

        private void HandleIsolationOrCriticalChanged(object sender, EventArgs e)
        {
            // Ward code is editable only while neither flag is set. For example, turning isolation
            // on disables it, and clearing isolation with critical care off enables it again. Its
            // text is kept while disabled, so Save still writes it.
            if (m_IsolationRoom.Checked || m_CriticalCare.Checked)
            { 
                m_WardCode.Enabled = false;
                return;
            }
            // else
            m_WardCode.Enabled = true;
        }

        private void HandleIsolationRoomCheckChanged(object sender, EventArgs e)
        {
            // Same rule as critical care: checking isolation clears m_MedTekWatch, and unchecking
            // it changes nothing.
            if (m_IsolationRoom.Checked)
            {
                m_MedTekWatch.Checked = false;
            }
        }
        #region common
        long _hospitalFloorId = 0;
        public long HospitalId
        {
            get { return _hospitalFloorId; }
            // The order matters. ReloadList shows the new floor's rooms, LoadLists refills the
            // dropdowns, and only then does AddItem select index 0 in each. Nothing happens when
            // the value is unchanged.
            set { if (_hospitalFloorId != value) { _hospitalFloorId = value; hospitalListCtr1.ReloadList(); LoadLists(); AddItem(); } }
        }

        public void AddItem()
        {
            kryptonHeader1.Text = " Add new Room";
            m_name.Text = "";
            _currentView = null;
            m_deletebT.Visible = false;

            // Selects the first entry of each list filled by LoadLists, so a new room defaults to
            // the first ward type, bed site and room class in the order the database returned
            // them.
            m_Ward.SelectedIndex = 0;
            m_WatchBedSite.SelectedIndex = 0;
            m_RoomClass.SelectedIndex = 0;
            // Clearing a flag that was set fires its check handlers, which enable m_WardCode
            // again.
            m_CriticalCare.Checked = false;
            m_IsolationRoom.Checked = false;
            m_WardCode.Text = ""; ;
            m_PatientNames.Text = "";
            m_MedTekWatch.Checked = false;
        }

        public void EditItem(HospitalView view)
        {
            _currentView = view;

            kryptonHeader1.Text = "Update Room  : " + view.Name;
            using (var db = new eMedDBContext())
            {
                var hospital = db.DB.HospitalRooms.Where(i => i.Id == view.Id).FirstOrDefault();
                if (hospital != null)
                {
                    m_name.Text = hospital.Name;
                    // The stored ids are used directly as list positions, the reverse of how Save
                    // writes SelectedIndex.
                    m_Ward.SelectedIndex = hospital.WardTypeId;
                    m_WatchBedSite.SelectedIndex = hospital.BedSiteTypeId;
                    m_RoomClass.SelectedIndex = hospital.RoomClassId;
                    m_CriticalCare.Checked = hospital.IsCritical;
                    m_IsolationRoom.Checked = hospital.IsIsolate;
                    m_WardCode.Text =  hospital.WardCode; ;
                    m_PatientNames.Text = hospital.PatientNames; ;
                    // This is assigned after the two flags. Their handlers clear m_MedTekWatch,
                    // and this line then restores the stored value, so a critical room saved with
                    // HasTablet true shows the flag checked.
                    m_MedTekWatch.Checked = hospital.HasTablet;
                }
            }
            m_deletebT.Visible = true;
        }

        public List<HospitalView> GetItems()
        {
            List<HospitalView> items = new List<HospitalView>();
            using (var db = new eMedDBContext())
            {
                items = db.DB.HospitalRooms.Where(y => y.HospitalFloorId == HospitalId)
                                            .OrderBy(y => y.Name)
                                            .Select(y => new HospitalView { Id = y.Id, Name = y.Name }).ToList();
            }
            return items;
        }
        #endregion

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                using (var db = new eMedDBContext())
                {
                    HospitalRoom room = null;
                    if (_currentView != null)
                    {
                        room = db.DB.HospitalRooms.Where(i => i.Id == _currentView.Id).FirstOrDefault();
                    }
                    if (room == null)
                    {
                        room = new HospitalRoom();
                        room.HospitalFloorId = HospitalId;
                        db.DB.HospitalRooms.Add(room);
                    }
                    // Stores list positions, not ids from the type tables. For example, picking
                    // the third ward type saves WardTypeId 2.
                    room.BedSiteTypeId = m_WatchBedSite.SelectedIndex;
                    room.WardTypeId = m_Ward.SelectedIndex;
                    room.RoomClassId = m_RoomClass.SelectedIndex;
                    // Every save marks the room visible, updates included.
                    room.IsVisible = true;
                    room.IsIsolate = m_IsolationRoom.Checked;
                    room.IsCritical = m_CriticalCare.Checked;
                    room.Name = m_name.Text.Trim();
                    // Only an empty box becomes null. Whitespace such as "  " passes IsNullOrEmpty
                    // and is trimmed to an empty string.
                    room.WardCode = string.IsNullOrEmpty(m_WardCode.Text) ? null : m_WardCode.Text.Trim();
                    room.PatientNames = m_PatientNames.Text.Trim();
                    room.HasTablet = m_MedTekWatch.Checked;
                    db.Commit();
                }
                hospitalListCtr1.ReloadList();
                AddItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this room?", "confirm delete", MessageBoxButtons.YesNo))
            {
                return;
            }
            try
            {
                // With no room selected, confirming does nothing further. If the room is already
                // gone, Commit still runs and the form still resets.
                if (_currentView != null)
                {
                    using (var db = new eMedDBContext())
                    {
                        var room = db.DB.HospitalRooms.Where(i => i.Id == _currentView.Id).FirstOrDefault();
                        if (room != null)
                        {
                            db.DB.HospitalRooms.Remove(room);
                        }
                        db.Commit();
                    }
                    hospitalListCtr1.ReloadList();
                    AddItem();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void LoadLists()
        {
            using (var db = new eMedDBContext())
            {
                // Clearing first stops each list from growing on every floor change. Items are
                // then added in the order the database returns them, which is the order the saved
                // positions refer to.
                this.m_Ward.Items.Clear();
                this.m_WatchBedSite.Items.Clear();
                this.m_RoomClass.Items.Clear();
                foreach (WardType ward in db.DB.WardTypes)
                {
                    this.m_Ward.Items.Add(ward.Name);
                }
                foreach (BedSiteType site in db.DB.BedSiteTypes)
                {
                    this.m_WatchBedSite.Items.Add(site.Name);
                }
                foreach (RoomClass roomClass in db.DB.RoomClasses)
                {
                    this.m_RoomClass.Items.Add(roomClass.Name);
                }

            }
        }
    }
}
