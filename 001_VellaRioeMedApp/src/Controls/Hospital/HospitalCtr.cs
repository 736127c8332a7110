/*
 * Edits one hospital record and hosts its set-up tabs, with the record's details on the general
 * tab. Setting HospitalId reloads the details form and forgets which tabs have been prepared. Each
 * other tab is prepared lazily: the first time it is selected, its action in _tabInits passes the
 * current id to the child control on that tab. While the id is 0, switching away from the general
 * tab is cancelled. Save and delete each use their own eMedDBContext, ask HospitalManager to
 * reload its list, and then reassign HospitalId so the form and tabs restart from the stored
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using HospitalEntity = VellaRio.eMedDB.Model.Hospital;

namespace VellaRio.eMedApp.Controls.Hospital
{
    /// <summary>
    /// Editor of one hospital beside the hospital list: its details, and tabs for its floors,
    /// nursing stations, room classes, rooms and beds, wards and physicians. Id 0 means a new
    /// hospital, whose set-up tabs open once it is saved.
    /// </summary>
    public partial class HospitalCtr : UserControl
    {
        /// <summary>
        /// Id of the hospital being edited; 0 means a new, unsaved hospital.
        /// </summary>
        private long _hospitalId;
        /// <summary>
        /// Maps each set-up tab to the action that passes the current hospital to that tab's
        /// control; the general tab has no entry.
        /// </summary>
        private readonly Dictionary<TabPage, Action> _tabInits = new Dictionary<TabPage, Action>();
        /// <summary>
        /// Tabs already prepared for the current id. It is cleared on every HospitalId assignment,
        /// so after switching hospitals each tab receives the new id when it is next opened.
        /// </summary>
        private readonly HashSet<TabPage> _tabsDone = new HashSet<TabPage>();

        public HospitalCtr()
        {
            InitializeComponent();
            _tabInits[m_floorsPage] = () => hospitalFloorsCtr1.HospitalId = _hospitalId;
            _tabInits[m_nursingPage] = () => hospitalNursingStationCtr1.HospitalId = _hospitalId;
            _tabInits[m_roomClassPage] = () => hospitalRoomTypeCtl1.HospitalId = _hospitalId;
            _tabInits[m_roomsPage] = () => hospRoomCtrl1.HospitalId = _hospitalId;
            _tabInits[m_wardsPage] = LoadWardFloors;
            _tabInits[m_physiciansPage] = () => hospPhyMap1.HospitalId = _hospitalId;
            // Keeps a new hospital on the details tab until it has been saved and has an id.
            tabControl1.Selecting += (s, e) => { if (e.TabPage != m_generalPage && _hospitalId == 0) e.Cancel = true; };
            // Fires after a tab is selected, and again whenever LoadHospital switches back to the
            // general tab; InitTab ignores the general tab.
            tabControl1.SelectedIndexChanged += (s, e) => InitTab(tabControl1.SelectedTab);
            m_wardFloorDD.SelectedIndexChanged += HandleWardFloorChanged;
        }

        public HospitalListCtr HospitalManager { get; set; }

        /// <summary>
        /// Loads the hospital (0 clears the form for a new one) and returns to the details tab.
        /// </summary>
        public long HospitalId
        {
            get { return _hospitalId; }
            set
            {
                _hospitalId = value;
                _tabsDone.Clear();
                // A zero id set before the control's handle exists does not load the form;
                // InitHosp loads it later.
                if (IsHandleCreated || value != 0)
                    LoadHospital();
            }
        }

        /// <summary>
        /// The address and contact controls are initialised first because LoadHospital assigns
        /// their ids.
        /// </summary>
        public void InitHosp()
        {
            addressCnt1.Init();
            personContactCnt1.Init();
            LoadHospital();
        }

        private void LoadHospital()
        {
            tabControl1.SelectedTab = m_generalPage;
            HospitalEntity hospital = null;
            if (_hospitalId > 0)
            {
                using (var db = new eMedDBContext())
                {
                    hospital = db.DB.Hospitals.FirstOrDefault(h => h.Id == _hospitalId);
                }
            }
            kryptonHeader1.Text = hospital == null ? "Add new Hospital" : "Update Hospital : " + hospital.Name;
            m_nameTB.Text = hospital == null ? "" : hospital.Name;
            m_contactPersonTB.Text = hospital == null ? "" : hospital.ContactPerson;
            addressCnt1.AddressID = hospital == null ? null : hospital.AddressId.ToString();
            personContactCnt1.PersonContactId = hospital == null ? 0 : hospital.ContactId;
            m_deleteBT.Visible = hospital != null;
        }

        private void InitTab(TabPage page)
        {
            // Skips a new hospital, a tab already prepared for this id, and tabs without an
            // action.
            if (page == null || _hospitalId == 0 || _tabsDone.Contains(page) || !_tabInits.ContainsKey(page))
                return;
            try
            {
                _tabInits[page]();
                // A tab is marked done only after its action succeeds, so a failed action is
                // retried the next time the tab is selected.
                _tabsDone.Add(page);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wards are set up per floor: the floor picked here is handed to the ward editor.
        /// </summary>
        private void LoadWardFloors()
        {
            hospitalRoomCtr1.LoadLists();
            m_wardFloorDD.Items.Clear();
            using (var db = new eMedDBContext())
            {
                foreach (var f in db.DB.HospitalFloors.Where(f => f.HospitalId == _hospitalId).OrderBy(f => f.Name).ToList())
                {
                    m_wardFloorDD.Items.Add(new Option(f.Id) { Name = f.Name });
                }
            }
            // With no floors the ward editor stays disabled. Otherwise, selecting the first floor
            // raises HandleWardFloorChanged, which passes that floor to the ward editor.
            hospitalRoomCtr1.Enabled = m_wardFloorDD.Items.Count > 0;
            if (m_wardFloorDD.Items.Count > 0)
                m_wardFloorDD.SelectedIndex = 0;
        }

        private void HandleWardFloorChanged(object sender, EventArgs e)
        {
            var floor = m_wardFloorDD.SelectedItem as Option;
            if (floor == null) return;
            try
            {
                hospitalRoomCtr1.HospitalId = long.Parse(floor.Id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Validation errors are thrown and shown by the catch below, like database errors.
                if (string.IsNullOrWhiteSpace(m_nameTB.Text))
                    throw new Exception("Please provide the hospital name");
                long id;
                using (var db = new eMedDBContext())
                {
                    var hospital = _hospitalId > 0 ? db.DB.Hospitals.FirstOrDefault(h => h.Id == _hospitalId) : null;
                    if (hospital == null)
                    {
                        hospital = new HospitalEntity();
                        db.DB.Hospitals.Add(hospital);
                    }
                    hospital.Name = m_nameTB.Text.Trim();
                    hospital.ContactPerson = m_contactPersonTB.Text.Trim();
                    // The address and contact are saved through the same context, so they are
                    // committed together with the hospital.
                    hospital.AddressId = addressCnt1.Save(db).Id;
                    hospital.ContactId = personContactCnt1.Save(db).Id;
                    db.Commit();
                    // The id is read only after Commit, because a newly added hospital takes it
                    // from the stored row.
                    id = hospital.Id;
                }
                if (HospitalManager != null)
                    HospitalManager.ReloadList();
                // Reassigning the id reloads the form and clears the prepared tabs; for a new
                // hospital this also unlocks the set-up tabs.
                HospitalId = id;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (_hospitalId == 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this hospital?", "confirm delete", MessageBoxButtons.YesNo))
                return;
            try
            {
                using (var db = new eMedDBContext())
                {
                    // Deletion is refused if any encounter or floor refers to this hospital.
                    if (db.DB.HospitalEncounters.Any(h => h.HospitalId == _hospitalId) || db.DB.HospitalFloors.Any(f => f.HospitalId == _hospitalId))
                        throw new Exception("The hospital has floors or admissions and cannot be deleted");
                    var hospital = db.DB.Hospitals.FirstOrDefault(h => h.Id == _hospitalId);
                    if (hospital != null)
                    {
                        // Physician links and room classes are removed in the same commit as the
                        // hospital.
                        db.DB.HospitalPhysicians.RemoveRange(db.DB.HospitalPhysicians.Where(p => p.HospitalId == _hospitalId));
                        db.DB.HospitalRoomClasses.RemoveRange(db.DB.HospitalRoomClasses.Where(c => c.HospitalId == _hospitalId));
                        db.DB.Hospitals.Remove(hospital);
                    }
                    db.Commit();
                }
                if (HospitalManager != null)
                    HospitalManager.ReloadList();
                // Resets the editor to an empty new-hospital form.
                HospitalId = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
