/*
 * Drives the hospital screens through their UI handlers against a live database and checks both
 * the stored rows and what the controls show. NewHospital seeds a hospital with one floor, a
 * two-bed room class and one room; Admit saves an admission on a new "Hospital" visit; Encounter
 * reads back the encounter row for that visit. Unqualified helpers such as NewPatient, NewVisit,
 * Section, Reopen, Scalar and Insert come from the static import of ConsultTests. The later tests
 * open the hospital manager through Manager and switch its tabs with Tab, which pumps messages so
 * that each page loads before the test reads its fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Consult;
using VellaRio.eMedApp.Controls.Hospital;
using VellaRio.eMedDB;
using Xunit;
using Model = VellaRio.eMedDB.Model;
using static VellaRio.eMed.Tests.ConsultTests;

namespace VellaRio.eMed.Tests
{
    public class HospitalTests
    {
        /// <summary>A hospital with one floor, a room of a two-bed class and its beds, as the manager leaves it.</summary>
        static string NewHospital(params string[] beds)
        {
            // Saves in stages because each child row needs the generated Id of its parent: the
            // hospital before the floor and class, those two before the room, and the room before
            // its beds.
            using (var c = new eMedDBContext())
            {
                var h = new Model.Hospital { Name = Session.Unique("General Hospital") };
                c.DB.Hospitals.Add(h);
                c.DB.SaveChanges();
                var floor = new Model.HospitalFloor { HospitalId = h.Id, Name = "First" };
                var cls = new Model.HospitalRoomClass { HospitalId = h.Id, ClassName = "Twin", NoOfBeds = 2, DisplayOrder = 1 };
                c.DB.HospitalFloors.Add(floor);
                c.DB.HospitalRoomClasses.Add(cls);
                c.DB.SaveChanges();
                var room = new Model.HospitalRoom { FloorId = floor.Id, ClassId = cls.Id, RoomNo = "101" };
                c.DB.HospitalRooms.Add(room);
                c.DB.SaveChanges();
                // Called with no bed numbers, this leaves the room with no beds, which the ward
                // and physician tests accept.
                foreach (var b in beds) c.DB.HospitalRoomBeds.Add(new Model.HospitalRoomBed { RoomId = room.Id, BedNo = b });
                c.Commit();
                // The name comes from Session.Unique, so callers can look the hospital up by name
                // even when many test hospitals exist.
                return h.Name;
            }
        }

        /// <summary>
        /// Returns the admission control after it has saved. visitId receives the new visit's id.
        /// ipNo can be changed so that two admissions in one test carry different in-patient
        /// numbers.
        /// </summary>
        static HospAdmitCtrl Admit(long patientId, string hospital, out long visitId, string ipNo = "IP-1")
        {
            var c = NewVisit(patientId, "Hospital", out visitId);
            var a = Section<HospAdmitCtrl>(c, "HandleAdmissionClick", "_admissionCtl");
            // Only the hospital is picked; room and bed are left at whatever the control chooses,
            // which the tests later read back.
            Pick(Ui.Field<ComboBox>(a, "m_hospitalDD"), hospital);
            Ui.Field<TextBox>(a, "m_ipNoTB").Text = ipNo;
            Ui.Field<TextBox>(a, "m_notesTB").Text = "Admitted for pneumonia";
            // Two days back at 10:00, so a discharge dated today follows the admission and a
            // discharge five days back comes before it.
            Ui.Field<DateTimePicker>(a, "m_admitDate").Value = DateTime.Today.AddDays(-2).AddHours(10);
            Ui.Click(a, "HandleSaveClick");
            Assert.Equal("Admission saved", Ui.LastMessage);
            return a;
        }

        static Model.HospitalEncounter Encounter(long visitId)
        {
            // Returns null when the visit has no encounter, and throws if it has more than one.
            using (var c = new eMedDBContext()) return c.DB.HospitalEncounters.SingleOrDefault(h => h.VisitId == visitId);
        }

        [Fact]
        public void HospitalVisitShowsTheHospitalSectionsAndSavesTheAdmission()
        {
            Session.Login();
            var pid = NewPatient();
            var hospital = NewHospital("101-A", "101-B");
            Ui.Run(() =>
            {
                Admit(pid, hospital, out long id);
                var enc = Encounter(id);
                Assert.Equal("IP-1", enc.InPatientNo);
                // No bed was chosen in Admit, so this checks that the control fills in the first
                // free bed, 101-A, by itself.
                Assert.Equal("101-A", Scalar("select BedNo from HospitalRoomBed where Id=" + enc.BedId));
                Assert.Null(enc.DischargeDate);

                var c = Reopen(pid, id);
                // The second argument names the failing field when a section stays hidden.
                foreach (var m in new[] { "m_hospitalAdmission", "m_hospProgress", "m_hospitalDischarge", "m_presentationMenu" })
                    Assert.True(Ui.Field<Control>(c, m).Visible, m);
                var a = Section<HospAdmitCtrl>(c, "HandleAdmissionClick", "_admissionCtl");
                Assert.Equal(hospital, Ui.Field<ComboBox>(a, "m_hospitalDD").Text);
                // The room box shows floor and room together, so floor "First" and room "101" read
                // as "First / 101".
                Assert.Equal("First / 101", Ui.Field<ComboBox>(a, "m_roomDD").Text);
                Assert.Equal("101-A", Ui.Field<ComboBox>(a, "m_bedDD").Text);
                Assert.Equal("Admitted for pneumonia", Ui.Field<TextBox>(a, "m_notesTB").Text);
            });
        }

        [Fact]
        public void ABedHeldByAnAdmittedPatientIsNotOfferedUntilDischarge()
        {
            Session.Login();
            var hospital = NewHospital("101-A", "101-B");
            Ui.Run(() =>
            {
                Admit(NewPatient(), hospital, out long first);
                var a = Admit(NewPatient(), hospital, out long second, "IP-2");
                // The first patient holds 101-A and has no discharge date, so the second admission
                // is offered only 101-B and ends up with a different bed.
                Assert.Equal(new[] { "101-B" }, Ui.Field<ComboBox>(a, "m_bedDD").Items.Cast<object>().Select(i => i.ToString()));
                Assert.NotEqual(Encounter(first).BedId, Encounter(second).BedId);

                using (var c = new eMedDBContext())
                {
                    // The discharge is written straight to the database. a.Init() then reloads the
                    // control, and the freed bed shows up again beside 101-B.
                    c.DB.HospitalEncounters.Single(h => h.VisitId == first).DischargeDate = DateTime.Now;
                    c.Commit();
                }
                a.Init();
                Assert.Equal(2, Ui.Field<ComboBox>(a, "m_bedDD").Items.Count);
            });
        }

        [Fact]
        public void ProgressNotesAreSavedForTheAdmissionAndListedWhenReopened()
        {
            Session.Login();
            var pid = NewPatient();
            var hospital = NewHospital("101-A");
            Ui.Run(() =>
            {
                var c = NewVisit(pid, "Hospital", out long id);
                var p = Section<HospProgressCtrl>(c, "HandleProgressClick", "_progress");
                // The visit has no saved admission yet, so the panel is disabled and the save is
                // refused with a message.
                Assert.False(Ui.Field<Control>(p, "kryptonPanel1").Enabled);
                Ui.Field<TextBox>(p, "m_noteTB").Text = "Fever settling";
                Ui.Click(p, "HandleSaveClick");
                Assert.Equal("Please save the admission first", Ui.LastMessage);

                // A second visit of the same patient is admitted and reopened, and the note is
                // saved against that admission, with its row joined through HospitalEncounter.
                Admit(pid, hospital, out long other);
                c = Reopen(pid, other);
                p = Section<HospProgressCtrl>(c, "HandleProgressClick", "_progress");
                Ui.Field<TextBox>(p, "m_noteTB").Text = "Fever settling";
                Ui.Click(p, "HandleSaveClick");
                Assert.Equal("Fever settling", Scalar("select n.Notes from HospitalEncounterNote n join HospitalEncounter e on e.Id=n.HospitalEncounterId where e.VisitId=" + other));

                p = Section<HospProgressCtrl>(Reopen(pid, other), "HandleProgressClick", "_progress");
                // The placeholder new row is filtered out, so Single fails if anything other than
                // exactly one saved note is listed.
                var rows = Ui.Field<eMedGrid>(p, "m_notesGrid").DataGridView.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow);
                Assert.Equal("Fever settling", rows.Single().Cells["Notes"].Value);
            });
        }

        [Fact]
        public void DischargeIsSavedWithThePeriodOfStayAndRefusedBeforeTheAdmission()
        {
            Session.Login();
            var pid = NewPatient();
            var hospital = NewHospital("101-A");
            Ui.Run(() =>
            {
                Admit(pid, hospital, out long id);
                var c = Reopen(pid, id);
                var d = Section<HospDischargeCtrl>(c, "HandleDischargeClick", "_dischargeCtrl");
                Ui.Field<CheckBox>(d, "m_dischargedCB").Checked = true;
                var date = Ui.Field<DateTimePicker>(d, "m_dischargeDate");
                date.Value = DateTime.Today.AddDays(-5);
                Ui.Click(d, "HandleSaveClick");
                // The discharge date falls three days before the admission date that Admit set, so
                // nothing is stored and DischargeDate stays null.
                Assert.Equal("Discharge cannot be before the admission", Ui.LastMessage);
                Assert.Null(Encounter(id).DischargeDate);

                date.Value = DateTime.Today.AddHours(9);
                Ui.Field<TextBox>(d, "m_notesTB").Text = "Discharged on oral antibiotics";
                Ui.Click(d, "HandleSaveClick");
                Assert.Equal("Discharge saved", Ui.LastMessage);
                var enc = Encounter(id);
                Assert.Equal(DateTime.Today.AddHours(9), enc.DischargeDate);
                // Admitted two days back at 10:00 and discharged today at 09:00, the stay is
                // stored as "3 day(s)".
                Assert.Equal("3 day(s)", enc.PeriodOfStay);

                d = Section<HospDischargeCtrl>(Reopen(pid, id), "HandleDischargeClick", "_dischargeCtrl");
                Assert.True(Ui.Field<CheckBox>(d, "m_dischargedCB").Checked);
                Assert.Equal("Discharged on oral antibiotics", Ui.Field<TextBox>(d, "m_notesTB").Text);
            });
        }

        /// <summary>Master > Hospital (MainForm.HandleHospitalClick): created, InitMgr'd, then shown.</summary>
        static HospMgrCtr Manager()
        {
            var m = new HospMgrCtr();
            m.InitMgr();
            return Ui.Show(m);
        }

        /// <summary>
        /// Pump lets the tab page's selection handlers run before the field is read, so the
        /// returned control has already loaded for the current hospital.
        /// </summary>
        static T Tab<T>(HospitalCtr h, string page, string field) where T : Control
        {
            Ui.Field<TabControl>(h, "tabControl1").SelectedTab = Ui.Field<TabPage>(h, page);
            Ui.Pump();
            return Ui.Field<T>(h, field);
        }

        [Fact]
        public void HospitalManagerAddsAHospitalAFloorARoomAndItsBeds()
        {
            Session.Login();
            var name = Session.Unique("City Hospital");
            Ui.Run(() =>
            {
                var m = Manager();
                var h = Ui.Field<HospitalCtr>(m, "hospitalCtr1");
                Ui.Field<TextBox>(h, "m_nameTB").Text = name;
                Ui.Field<TextBox>(h, "m_contactPersonTB").Text = "Dr Rao";
                Ui.Click(h, "HandleSaveClick");
                // Saving gives the control the new hospital's id, and each set-up tab depends on
                // that id.
                Assert.True(h.HospitalId > 0);
                Assert.Equal("Dr Rao", Scalar("select ContactPerson from Hospital where Id=" + h.HospitalId));
                // The list beside the editor is expected to refresh and hold a row with the new
                // name.
                Assert.Contains(Ui.Field<eMedGrid>(Ui.Field<HospitalListCtr>(m, "hospitalListCtr1"), "eMedGrid1").DataGridView.Rows.Cast<DataGridViewRow>(),
                    r => (r.DataBoundItem as HospitalView)?.Name == name);

                var floors = Tab<HospitalFloorsCtr>(h, "m_floorsPage", "hospitalFloorsCtr1");
                Ui.Field<TextBox>(floors, "m_name").Text = "Ground";
                Ui.Click(floors, "HandleSaveClick");
                Assert.Equal("Ground", Scalar("select Name from HospitalFloor where HospitalId=" + h.HospitalId));

                var classes = Tab<HospitalRoomTypeCtl>(h, "m_roomClassPage", "hospitalRoomTypeCtl1");
                Ui.Field<TextBox>(classes, "m_className").Text = "Twin";
                Ui.Field<NumericUpDown>(classes, "m_numBeds").Value = 2;
                Ui.Click(classes, "HandleSaveClick");
                Assert.Equal("2", Scalar("select NoOfBeds from HospitalRoomClass where HospitalId=" + h.HospitalId));

                var rooms = Tab<HospRoomCtrl>(h, "m_roomsPage", "hospRoomCtrl1");
                Ui.Field<TextBox>(rooms, "m_roomno").Text = "G1";
                // Adding a room adds a grid row. The test selects row 0 and calls the grid-click
                // handler directly so that the bed control loads that room.
                Ui.Click(rooms, "HandleAddClick");
                var grid = Ui.Field<eMedGrid>(rooms, "eMedGrid1").DataGridView;
                grid.Rows[0].Selected = true;
                Ui.Call(rooms, "HandleOnGridClick", grid, EventArgs.Empty);
                var beds = Ui.Field<HospitalRoomBedCtrl>(rooms, "hospitalRoomBedCtrl1");
                Ui.Field<TextBox>(beds, "m_bedno").Text = "G1-B";
                Ui.Click(beds, "HandleAddClick");
                var roomId = Scalar("select r.Id from HospitalRoom r join HospitalFloor f on f.Id=r.FloorId where r.RoomNo='G1' and f.HospitalId=" + h.HospitalId);
                // The expected order is the room's own number as its first bed, then the bed added
                // here. That makes two beds, which fills the two-bed class.
                Assert.Equal("G1,G1-B", string.Join(",", Column("select BedNo from HospitalRoomBed where RoomId=" + roomId + " order by Id")));
                // With the room at its class's bed count of 2, the add button is expected to be
                // disabled.
                Assert.False(Ui.Field<Control>(beds, "m_addBT").Enabled);
            });
        }

        [Fact]
        public void HospitalNeedsANameAndItsSetUpTabsWaitUntilItIsSaved()
        {
            Session.Login();
            Ui.Run(() =>
            {
                var m = Manager();
                var h = Ui.Field<HospitalCtr>(m, "hospitalCtr1");
                // The count is compared as text from Scalar before and after, so any insert from
                // the refused save would show up as a difference.
                var count = Scalar("select count(*) from Hospital");
                Ui.Click(h, "HandleSaveClick");
                Assert.Equal("Please provide the hospital name", Ui.LastMessage);
                Assert.Equal(count, Scalar("select count(*) from Hospital"));
                var floors = Tab<HospitalFloorsCtr>(h, "m_floorsPage", "hospitalFloorsCtr1");
                // While the hospital is unsaved the floors tab has no hospital id, and saving an
                // unnamed floor is refused.
                Assert.Equal(0, floors.HospitalId);
                Ui.Click(floors, "HandleSaveClick");
                Assert.Equal("Please provide a floor name", Ui.LastMessage);
            });
        }

        [Fact]
        public void WardsTabStartsOnTheFirstTypesAndASecondWardHasNoPatientNamesOrTablet()
        {
            Session.Login();
            var name = NewHospital();
            Ui.Run(() =>
            {
                var m = Manager();
                // EditItem receives a HospitalView that carries only the Id looked up by the
                // seeded name.
                m.EditItem(new HospitalView { Id = long.Parse(Scalar("select Id from Hospital where Name='" + name + "'")) });
                var w = Tab<HospitalRoomCtr>(Ui.Field<HospitalCtr>(m, "hospitalCtr1"), "m_wardsPage", "hospitalRoomCtr1");
                // The wards tab opens on the first entry of its ward-type list, "General".
                Assert.Equal("General", Ui.Field<ComboBox>(w, "m_Ward").Text);
                Ui.Field<TextBox>(w, "m_name").Text = "W1";
                Ui.Field<TextBox>(w, "m_PatientNames").Text = "Ravi, Mala";
                Ui.Field<CheckBox>(w, "m_MedTekWatch").Checked = true;
                Ui.Click(w, "HandleSaveClick");
                var row = VellaRio.eMedAppData.DBContext.RunQuery("select WardTypeId, BedSiteTypeId, RoomClassId, PatientNames from HospitalRoom where Name='W1' and HospitalFloorId=" + w.HospitalId).Rows[0];
                // The three type ids are stored as 0 and the patient names as typed. The row is
                // matched on HospitalFloorId equal to w.HospitalId.
                Assert.Equal("0 0 0 Ravi, Mala", string.Join(" ", row.ItemArray));
                // After the save the form clears the patient names and unchecks the box.
                Assert.Equal("", Ui.Field<TextBox>(w, "m_PatientNames").Text);
                Assert.False(Ui.Field<CheckBox>(w, "m_MedTekWatch").Checked);
            });
        }

        [Fact]
        public void PhysiciansTabListsTheHospitalsPhysiciansAfterOneIsMapped()
        {
            Session.Login();
            var name = Session.Unique("Dr Menon");
            // Insert returns the new row's id as text, which is then placed in the Physician
            // insert and parsed for the dropdown.
            var person = Insert("insert into Person (DisplayName, FirstName, LastName) values ('" + name + "', 'Ravi', 'Menon')");
            var phy = Insert("insert into Physician (Degree, Speciality, PersonId) values ('MD', 'Medicine', " + person + ")");
            var hid = long.Parse(Scalar("select Id from Hospital where Name='" + NewHospital() + "'"));
            Ui.Run(() =>
            {
                var h = Ui.Field<HospitalCtr>(Manager(), "hospitalCtr1");
                // The id is set directly instead of going through the hospital list, and the
                // physicians tab reads it when it is selected.
                h.HospitalId = hid;
                var map = Tab<HospPhyMap>(h, "m_physiciansPage", "hospPhyMap1");
                var dd = Ui.Field<DevExpress.XtraEditors.SearchLookUpEdit>(map, "m_phyDD");
                Assert.Contains(((System.Collections.IEnumerable)dd.Properties.DataSource).Cast<object>(), x => x.ToString().Contains(name));
                // The lookup's value is the physician id, and adding it maps the physician to the
                // hospital with the type "Consultant".
                dd.EditValue = long.Parse(phy);
                Ui.Click(map, "HandleAddPhysicianClick");
                Assert.Equal("", Ui.LastMessage);
                var row = Assert.Single(Ui.Field<eMedGrid>(map, "eMedGrid1").DataGridView.Rows.Cast<DataGridViewRow>());
                Assert.Equal(name, row.Cells["Name"].Value);
                Assert.Equal("Consultant", row.Cells["Type"].Value);
            });
        }

        /// <summary>
        /// Reads the first column of every result row as text, in the order the SQL returns them.
        /// </summary>
        static string[] Column(string sql) =>
            VellaRio.eMedAppData.DBContext.RunQuery(sql).Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray();
    }
}
