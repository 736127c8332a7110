/*
 * Edits the hospital admission of the visit given by VisitId. Init reads that visit's
 * HospitalEncounter, if there is one, and fills cascading combos: hospitals, then the rooms on the
 * chosen hospital's floors and the physicians mapped to it, then the free beds of the chosen room.
 * Each combo preselects the stored id, or else its first item. Changing the hospital or room
 * reloads the lists that depend on it with no preselection. Save checks hospital, room and bed,
 * then updates the existing encounter or adds one and commits, so VisitId must be set before Init
 * or Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Admission of a hospital visit: hospital, room, bed, consultant and admission details,
    /// kept as the visit's HospitalEncounter.
    /// </summary>
    public partial class HospAdmitCtrl : UserControl, IeMedControl
    {
        /// <summary>
        /// True while combos are refilled in code, so the SelectedIndexChanged handlers do not
        /// start a second cascade; it is reset in finally so a failed load cannot leave them
        /// switched off.
        /// </summary>
        private bool _loading;

        public HospAdmitCtrl()
        {
            InitializeComponent();
            m_hospitalDD.SelectedIndexChanged += HandleHospitalChanged;
            m_roomDD.SelectedIndexChanged += HandleRoomChanged;
        }

        public long VisitId { get; set; }

        public void Init()
        {
            _loading = true;
            try
            {
                using (var db = new eMedDBContext())
                {
                    var enc = db.DB.HospitalEncounters.FirstOrDefault(h => h.VisitId == VisitId);
                    // With no encounter, 0 is passed, so Fill falls back to the first hospital,
                    // and the rooms and consultants below follow that hospital.
                    Fill(m_hospitalDD, db.DB.Hospitals.OrderBy(h => h.Name).ToList().Select(h => new Option(h.Id) { Name = h.Name }), enc != null ? enc.HospitalId : 0);
                    long hospitalId = SelectedId(m_hospitalDD);
                    LoadRooms(db, hospitalId, enc != null ? enc.RoomId : 0);
                    // Beds are loaded for whichever room Fill actually selected, which is the
                    // first room when the stored one is not listed.
                    LoadBeds(db, SelectedId(m_roomDD), enc != null ? enc.BedId : 0);
                    LoadConsultants(db, hospitalId, enc != null ? enc.ConsultantPhysician : 0);
                    m_ipNoTB.Text = enc != null ? enc.InPatientNo : "";
                    // A new admission defaults its admit time to the current time.
                    m_admitDate.Value = enc != null ? enc.AdmitDate : DateTime.Now;
                    m_insuranceTB.Text = enc != null ? enc.InsurancePolicy : "";
                    m_notesTB.Text = enc != null ? enc.AdmitNotes : "";
                    kryptonHeader1.Values.Heading = enc != null ? "Hospital Admission" : "Hospital Admission (new)";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Fills a combo with the items and selects the one with the given id, else the first.
        /// </summary>
        internal static void Fill(ComboBox dd, IEnumerable<Option> items, long selectedId)
        {
            dd.Items.Clear();
            foreach (var o in items)
            {
                dd.Items.Add(o);
                // Ids are compared as strings; for example, selectedId 12 matches an Option whose
                // Id is "12". Setting SelectedItem raises SelectedIndexChanged, which is why
                // callers set _loading first.
                if (o.Id == selectedId.ToString())
                    dd.SelectedItem = o;
            }
            // An empty list leaves SelectedIndex at -1, so SelectedId then returns 0.
            if (dd.SelectedIndex < 0 && dd.Items.Count > 0)
                dd.SelectedIndex = 0;
        }

        internal static long SelectedId(ComboBox dd)
        {
            var o = dd.SelectedItem as Option;
            // 0 stands for no selection; long.Parse throws if an Option's Id is not numeric.
            return o == null ? 0 : long.Parse(o.Id);
        }

        /// <summary>
        /// Physicians mapped to the hospital, by display name.
        /// </summary>
        internal static IEnumerable<Option> HospitalPhysicians(eMedDBContext db, long hospitalId)
        {
            // The projection is materialised first, then sorted by display name in memory.
            return db.DB.HospitalPhysicians.Where(p => p.HospitalId == hospitalId)
                .Select(p => new { p.PhysicianId, p.Physician.Person.DisplayName }).ToList()
                .OrderBy(p => p.DisplayName).Select(p => new Option(p.PhysicianId) { Name = p.DisplayName });
        }

        private void LoadRooms(eMedDBContext db, long hospitalId, long selected)
        {
            // Rooms reach their hospital through their floor; they are shown as "floor / room
            // number", sorted by floor name, then room number.
            var rooms = (from r in db.DB.HospitalRooms
                         join f in db.DB.HospitalFloors on r.FloorId equals f.Id
                         where f.HospitalId == hospitalId
                         orderby f.Name, r.RoomNo
                         select new { r.Id, Floor = f.Name, r.RoomNo }).ToList();
            Fill(m_roomDD, rooms.Select(r => new Option(r.Id) { Name = r.Floor + " / " + r.RoomNo }), selected);
        }

        /// <summary>
        /// Beds of the room, less those held by another visit not yet discharged.
        /// </summary>
        private void LoadBeds(eMedDBContext db, long roomId, long selected)
        {
            long visitId = VisitId;
            // A bed is taken when it belongs to an encounter of another visit with no
            // DischargeDate. Excluding the current visit keeps its own bed listed so it can be
            // preselected. For example, if bed 5 belongs to undischarged visit 7, it is hidden
            // from visit 9 but still shown to visit 7.
            var taken = db.DB.HospitalEncounters.Where(e => e.DischargeDate == null && e.VisitId != visitId).Select(e => e.BedId).ToList();
            // The taken ids are filtered out in memory, after the beds are read.
            var beds = db.DB.HospitalRoomBeds.Where(b => b.RoomId == roomId).OrderBy(b => b.BedNo).ToList()
                .Where(b => !taken.Contains(b.Id));
            Fill(m_bedDD, beds.Select(b => new Option(b.Id) { Name = b.BedNo }), selected);
        }

        private void LoadConsultants(eMedDBContext db, long hospitalId, long selected)
        {
            Fill(m_consultantDD, HospitalPhysicians(db, hospitalId), selected);
        }

        private void HandleHospitalChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            // Refilling the room combo would otherwise fire HandleRoomChanged and load the beds a
            // second time.
            _loading = true;
            try
            {
                using (var db = new eMedDBContext())
                {
                    long hospitalId = SelectedId(m_hospitalDD);
                    LoadRooms(db, hospitalId, 0);
                    LoadBeds(db, SelectedId(m_roomDD), 0);
                    LoadConsultants(db, hospitalId, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                _loading = false;
            }
        }

        private void HandleRoomChanged(object sender, EventArgs e)
        {
            // No flag is set here, because refilling the bed combo raises no handler of this
            // control.
            if (_loading) return;
            try
            {
                using (var db = new eMedDBContext())
                {
                    LoadBeds(db, SelectedId(m_roomDD), 0);
                }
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
                // Validation failures are thrown and shown by the catch below; the consultant is
                // optional and is stored as 0 when none is selected.
                if (SelectedId(m_hospitalDD) == 0) throw new Exception("Please select the hospital");
                if (SelectedId(m_roomDD) == 0) throw new Exception("Please select the room");
                if (SelectedId(m_bedDD) == 0) throw new Exception("Please select the bed");
                using (var db = new eMedDBContext())
                {
                    long visitId = VisitId;
                    var enc = db.DB.HospitalEncounters.FirstOrDefault(h => h.VisitId == visitId);
                    // Only the first admission of a visit creates a record and sets CreateDate;
                    // later saves overwrite the same encounter.
                    if (enc == null)
                    {
                        enc = new HospitalEncounter { VisitId = visitId, CreateDate = DateTime.Now };
                        db.DB.HospitalEncounters.Add(enc);
                    }
                    enc.HospitalId = SelectedId(m_hospitalDD);
                    enc.RoomId = SelectedId(m_roomDD);
                    enc.BedId = SelectedId(m_bedDD);
                    enc.ConsultantPhysician = SelectedId(m_consultantDD);
                    enc.InPatientNo = m_ipNoTB.Text.Trim();
                    enc.AdmitDate = m_admitDate.Value;
                    enc.InsurancePolicy = m_insuranceTB.Text.Trim();
                    enc.AdmitNotes = m_notesTB.Text.Trim();
                    enc.UpdateDate = DateTime.Now;
                    db.Commit();
                }
                // After the first save the heading drops its "(new)" marker.
                kryptonHeader1.Values.Heading = "Hospital Admission";
                MessageBox.Show("Admission saved");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
