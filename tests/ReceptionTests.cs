/*
 * End-to-end xUnit tests of the reception workflow. Each test logs in through Session.Login and
 * writes its own patients, appointments, visits, invoices or settings straight to the database
 * through eMedDBContext. It then drives the real forms and controls by reaching their private
 * fields and calling their handlers by name, and afterwards reads the database again to check what
 * the UI stored. The static helpers create records, open the Reception section, find grid rows by
 * cell text and run a patient search. Names come from Session.Unique, and checks find rows by
 * those names, so a Single query fails if another row shares a name.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json.Linq;
using VellaRio.eMedApp;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Consult;
using VellaRio.eMedApp.Controls.Consult.Queries;
using VellaRio.eMedApp.Controls.Invoice;
using VellaRio.eMedApp.Controls.Reception;
using VellaRio.eMedApp.Controls.Report;
using VellaRio.eMedApp.Controls.VisitQ;
using VellaRio.eMedApp.Forms.Appointment;
using VellaRio.eMedApp.Forms.Master;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using Xunit;

namespace VellaRio.eMed.Tests
{
    /// <summary>
    /// The tests share one database, so each one builds the rows it needs and filters by its own
    /// patients or appointment ids rather than counting whole tables.
    /// </summary>
    public class ReceptionTests
    {
        /// <summary>
        /// Empty arguments passed to every handler invoked by name; those handlers take an
        /// EventArgs and are given a null sender unless the test needs one.
        /// </summary>
        static readonly EventArgs E = EventArgs.Empty;

        /// <summary>
        /// Inserts and commits a male patient with last name "Test" and an empty middle name. A
        /// null code takes the next one from PatientSearchHelper.GetNextPatientCode; a given code
        /// is stored as it is. Callers read p.Id after the commit.
        /// </summary>
        static PatientMaster NewPatient(string first, string code = null)
        {
            // Later headers depend on these values. For a first name "LabX", the lab screen
            // expects "Patient Details : LabX Test (M)". The visit window shows "LabX  Test" with
            // two spaces, where the empty middle name sits between the two names.
            var p = new PatientMaster
            {
                p_Code = code ?? PatientSearchHelper.GetNextPatientCode(), p_title = 1, p_firstName = first, p_middlename = "", p_lastname = "Test",
                p_sex = "M", p_dob = new DateTime(1980, 5, 1), CreatedOn = DateTime.Now, ModifiedOn = DateTime.Now
            };
            // The context is disposed straight after the commit, so the returned entity belongs to
            // no open context and the UI under test reads the row afresh.
            using (var db = new eMedDBContext()) { db.DB.PatientMasters.Add(p); db.Commit(); }
            return p;
        }

        /// <summary>An appointment of the admin physician at the seeded clinic.</summary>
        static AppointmentEntry NewAppointment(PatientMaster p, DateTime at, int status)
        {
            // The physician, location and appointment type are always 1, and only the status comes
            // from the caller. The tests pass 1 for an appointment they then confirm or send by
            // SMS, 2 for one that must appear in the waiting tab, and 5 for one listed in the
            // completed tab.
            var a = new AppointmentEntry
            {
                APPOINT_DATE = at, PatientId = p.Id, AppTypeMasterId = 1, APPOINT_TYPE_DESC = "New Consultation",
                AptStatusMasterId = status, LocationId = 1, PhysicianUserId = 1, Mobile_no = "9800000001"
            };
            // Committed before return so that the forms opened afterwards find the appointment
            // when they load their lists.
            using (var db = new eMedDBContext()) { db.DB.AppointmentEntries.Add(a); db.Commit(); }
            return a;
        }

        /// <summary>
        /// Each query runs in a fresh context that is disposed on return. The query must therefore
        /// finish inside it, with Single, Count or ToList; a deferred IQueryable would be used
        /// after disposal. A fresh context also means nothing cached hides what the UI committed.
        /// </summary>
        static T Db<T>(Func<eMedEntities, T> query)
        {
            using (var db = new eMedDBContext()) return query(db.DB);
        }

        /// <summary>The Reception section as MainLeftMenu opens it (Init shows Register Patient); disposed after the body.</summary>
        static void InReception(Action<ReceptionLeftMenu> body)
        {
            // The using block disposes the menu and its child controls even when an assertion
            // inside the body throws.
            using (var menu = new ReceptionLeftMenu())
            {
                // Init runs before the body, so the body finds the Register Patient screen first.
                // Bodies that need another screen click the matching menu handler and then read
                // the right panel again.
                menu.Init();
                body(menu);
            }
        }

        static T Right<T>() where T : Control
        {
            // Only the first child of the right panel is checked. Assert.IsType fails the test
            // when it is of another type and otherwise returns it typed, so no cast is needed.
            return Assert.IsType<T>(Ui.RightPanel.Controls[0]);
        }

        static DataGridViewRow Row(DataGridView grid, string column, string text)
        {
            // Returns the first row whose cell in the named column contains the text, or null when
            // none does; a null cell value is compared as an empty string. The match is by
            // substring, so "AptX" also finds a row holding "AptX Test". Tests use the null result
            // to prove a patient is absent.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.Cells[column].Value ?? "").ToString().Contains(text));
        }

        static void Search(SearchHeaderCnt header, string firstName)
        {
            // Only the first-name box is filled. The search handler is then invoked directly with
            // a null sender, as a click would.
            Ui.Field<TextBox>(header, "m_firstNameTB").Text = firstName;
            Ui.Call(header, "HandleSearchClick", null, E);
        }

        static void FillGeneralInfo(PatMasterControl pm, string first, string last)
        {
            // The title is chosen first because saving without it is refused before the first name
            // is even checked.
            ModalWindow.Pick(Ui.Field<ComboBox>(pm, "m_titleCB"), "Mr.");
            // The first name may be empty here. One test relies on this to reach the first-name
            // check.
            Ui.Field<TextBox>(pm, "m_firstNameTB").Text = first;
            Ui.Field<TextBox>(pm, "m_lastNameTB").Text = last;
            // Each of these four combo boxes is set to index 1, so each must hold at least two
            // items when the form opens.
            foreach (var cb in new[] { "m_educationDD", "m_maritalStatusCB", "m_occupationDD", "m_religionCB" })
                Ui.Field<ComboBox>(pm, cb).SelectedIndex = 1;
        }

        /// <summary>
        /// Opens registration from the main form's toolbar handler and saves through the dialog.
        /// The saved row is then found by its unique first name.
        /// </summary>
        [Fact]
        public void ToolbarRegisterSavesANewPatient()
        {
            Session.Login();
            string first = Session.Unique("Reg");
            string patientId = null;
            Ui.Run(() =>
            {
                // Earlier messages are cleared so that the Contains check below can only match a
                // message raised by this save.
                lock (Ui.Messages) Ui.Messages.Clear();
                var main = new MainForm();
                // The first lambda opens the modal Patient Master dialog; the second acts on that
                // dialog while it is open.
                ModalWindow.Answer<PatientMasterForm>(() => Ui.Call(main, "HandleOnRegisterPop", null, E), f =>
                {
                    var pm = Ui.Field<PatMasterControl>(f, "patMasterControl1");
                    FillGeneralInfo(pm, first, "Patel");
                    Ui.Call(pm, "HandleGenInfoSaveClick", null, E);
                    // PatientID is read inside the callback while the dialog still exists, then
                    // compared with the stored row once the UI work is over.
                    patientId = f.PatientID;
                });
                Assert.Contains("Information saved", Ui.Messages);
                main.Dispose();
            });
            // Single fails both when the save wrote nothing and when it wrote the patient twice.
            var saved = Db(db => db.PatientMasters.Single(p => p.p_firstName == first));
            // The form exposes the id as a string, so the key is compared through ToString.
            Assert.Equal(patientId, saved.Id.ToString());
            // No sex field is set by the test; it expects "M" to be stored after the title "Mr."
            // is chosen.
            Assert.Equal("M", saved.p_sex);
            Assert.Equal("Patel", saved.p_lastname);
            Assert.False(string.IsNullOrEmpty(saved.p_Code));
        }

        /// <summary>
        /// Checks the order of the save checks: title first, then first name. Neither refused save
        /// may write a row, and a later search must switch the screen to update mode.
        /// </summary>
        [Fact]
        public void RegisterPatientRefusesMissingTitleOrFirstNameThenSavesAndFindsThePatient()
        {
            Session.Login();
            string last = Session.Unique("Kul");
            string first = Session.Unique("Reg");
            Ui.Run(() => InReception(menu =>
            {
                var reg = Right<RegisterPatientCnt>();
                // Starts a new patient, which must change the header to the create wording before
                // anything is typed.
                Ui.Click(Ui.Field<SearchHeaderCnt>(reg, "searchHeaderCnt1"), "HandleNewClick");
                Assert.Equal("Create New Patient", Ui.Field<Control>(reg, "m_patientHeader").Text);
                var pm = Ui.Field<PatMasterControl>(reg, "patMasterControl1");
                Ui.Field<TextBox>(pm, "m_lastNameTB").Text = last;
                // Only the last name is filled, so the title check refuses this save.
                Ui.Click(pm, "HandleGenInfoSaveClick");
                Assert.Equal("Please select title", Ui.LastMessage);
                FillGeneralInfo(pm, "", last);
                Ui.Click(pm, "HandleGenInfoSaveClick");
                Assert.Equal("Please enter firstname", Ui.LastMessage);
                // Counting by the unique last name proves that neither refused save wrote a
                // partial row.
                Assert.Equal(0, Db(db => db.PatientMasters.Count(p => p.p_lastname == last)));

                Ui.Field<TextBox>(pm, "m_firstNameTB").Text = first;
                Ui.Click(pm, "HandleGenInfoSaveClick");
                Assert.Equal("Information saved", Ui.LastMessage);
                Search(Ui.Field<SearchHeaderCnt>(reg, "searchHeaderCnt1"), first);
                // After the search, the same screen edits the patient just saved and puts its name
                // in the header.
                Assert.StartsWith("Update Patient Details : " + first, Ui.Field<Control>(reg, "m_patientHeader").Text);
            }));
            Assert.Equal(1, Db(db => db.PatientMasters.Count(p => p.p_lastname == last && p.p_firstName == first)));
        }

        /// <summary>
        /// A patient with the fixed code 999999999 is inserted first. The two patients saved
        /// afterwards must get codes that differ by exactly one, and each code may belong to one
        /// row only.
        /// </summary>
        [Fact]
        public void EachRegisteredPatientGetsTheNextFreeCode()
        {
            Session.Login();
            NewPatient(Session.Unique("Code"), "999999999");
            var codes = new System.Collections.Generic.List<string>();
            Ui.Run(() => InReception(menu =>
            {
                var reg = Right<RegisterPatientCnt>();
                // Each pass clicks New before filling the form, so the second save creates a
                // second patient instead of updating the first.
                for (int i = 0; i < 2; i++)
                {
                    Ui.Click(Ui.Field<SearchHeaderCnt>(reg, "searchHeaderCnt1"), "HandleNewClick");
                    var pm = Ui.Field<PatMasterControl>(reg, "patMasterControl1");
                    FillGeneralInfo(pm, Session.Unique("Code"), "Code");
                    Ui.Click(pm, "HandleGenInfoSaveClick");
                    Assert.Equal("Information saved", Ui.LastMessage);
                    // The code is read from the form after the save, so it is the one the screen
                    // shows for the stored patient.
                    codes.Add(Ui.Field<TextBox>(pm, "m_patientCodeTB").Text);
                }
            }));
            // Both codes must be numeric: "1041" and "1042" pass, while a non-numeric code makes
            // long.Parse throw.
            Assert.Equal(long.Parse(codes[0]) + 1, long.Parse(codes[1]));
            Assert.All(codes, c => Assert.Equal(1, Db(db => db.PatientMasters.Count(p => p.p_Code == c))));
        }

        /// <summary>
        /// Books one appointment through the Add Appointment dialog. It finds the patient by code,
        /// then picks the time, the type "Follow-up" and the status "Not Arrived", and saves. The
        /// time text must match an item in the time list exactly.
        /// </summary>
        static void Book(PhysicianAppointmentCnt cnt, PatientMaster p, string time)
        {
            ModalWindow.Answer<AddAppointmentFrm>(() => Ui.Call(cnt, "HandleAddAppointmentClick", null, E), f =>
            {
                Ui.Field<TextBox>(f, "m_patCodeTB").Text = p.p_Code;
                Ui.Call(f, "HandleSearchPatientClick", null, E);
                ModalWindow.Pick(Ui.Field<ComboBox>(f, "m_timeDD"), time);
                ModalWindow.Pick(Ui.Field<ComboBox>(f, "m_appointmentTypeCmb"), "Follow-up");
                ModalWindow.Pick(Ui.Field<ComboBox>(f, "m_aptStatusCMB"), "Not Arrived");
                Ui.Call(f, "HandleSaveClick", null, E);
            });
        }

        [Fact]
        public void AppointmentBookBooksTwoAppointmentsForTheAdminAndShowsThemInTheDay()
        {
            Session.Login();
            var p1 = NewPatient(Session.Unique("Apt"));
            var p2 = NewPatient(Session.Unique("Apt"));
            Ui.Run(() =>
            {
                var form = Ui.Show(new AppointmentForm());
                var cnt = Ui.Field<PhysicianAppointmentCnt>(form, "physicianAppointmentCnt1");
                // The physician list must start on the physician with Id 1, the one NewAppointment
                // also uses.
                Assert.Equal(1, ((PhysicianView)Ui.Field<ComboBox>(cnt, "m_physicianDD").SelectedItem).Id);
                Book(cnt, p1, "10:00 AM");
                Book(cnt, p2, "10:15 AM");
                // Both bookings must appear in the day grid without a manual refresh.
                var grid = Ui.Field<eMedGrid>(cnt, "eMedGrid1").DataGridView;
                Assert.Equal("10:00 AM", Row(grid, "Name", p1.p_firstName).Cells["Time"].Value);
                Assert.Equal("10:15 AM", Row(grid, "Name", p2.p_firstName).Cells["Time"].Value);
                form.Dispose();
            });
            var apts = Db(db => db.AppointmentEntries.Where(a => a.PatientId == p1.Id || a.PatientId == p2.Id).OrderBy(a => a.APPOINT_DATE).ToList());
            Assert.Equal(2, apts.Count);
            // "Not Arrived" is stored as status 1 and "Follow-up" as type 2, both at physician 1
            // and location 1.
            Assert.All(apts, a => { Assert.Equal(1, a.PhysicianUserId); Assert.Equal(1, a.LocationId); Assert.Equal(1, a.AptStatusMasterId); Assert.Equal(2, a.AppTypeMasterId); });
            // The 10:00 AM slot is stored as today plus 10 hours. The 10:15 AM slot is today plus
            // 10.25 hours, and the OrderBy above puts it second.
            Assert.Equal(DateTime.Today.AddHours(10), apts[0].APPOINT_DATE);
            Assert.Equal(DateTime.Today.AddHours(10.25), apts[1].APPOINT_DATE);
        }

        /// <summary>
        /// Checks that the dialog refuses to save, and stays open, first without an appointment
        /// type and then with a patient code that matches nothing. No appointment may be written.
        /// </summary>
        [Fact]
        public void AddAppointmentRefusesAMissingTypeOrAnUnknownPatientCode()
        {
            Session.Login();
            var p = NewPatient(Session.Unique("Apt"));
            Ui.Run(() =>
            {
                var form = Ui.Show(new AppointmentForm());
                var cnt = Ui.Field<PhysicianAppointmentCnt>(form, "physicianAppointmentCnt1");
                ModalWindow.Answer<AddAppointmentFrm>(() => Ui.Call(cnt, "HandleAddAppointmentClick", null, E), f =>
                {
                    // Cleared inside the dialog, so the checks below only see messages raised by
                    // these two saves.
                    lock (Ui.Messages) Ui.Messages.Clear();
                    Ui.Field<TextBox>(f, "m_patCodeTB").Text = p.p_Code;
                    Ui.Call(f, "HandleSaveClick", null, E);
                    // Pumping lets the refusal message be raised before it is read.
                    Ui.Pump();
                    Assert.Equal("Please select appointment type", Ui.LastMessage);
                    ModalWindow.Pick(Ui.Field<ComboBox>(f, "m_appointmentTypeCmb"), "Follow-up");
                    // Prefixing "0" turns the patient's code into text that no patient holds, such
                    // as "1042" becoming "01042".
                    Ui.Field<TextBox>(f, "m_patCodeTB").Text = "0" + p.p_Code;
                    Ui.Call(f, "HandleSaveClick", null, E);
                    Ui.Pump();
                    Assert.Equal("Invalid patient code. Found 0 records for this patientcode", Ui.LastMessage);
                    // The dialog stays visible after a refusal, so the user can correct the entry.
                    Assert.True(f.Visible);
                });
                form.Dispose();
            });
            // Neither refused save may write an appointment for this patient.
            Assert.Equal(0, Db(db => db.AppointmentEntries.Count(a => a.PatientId == p.Id)));
        }

        [Fact]
        public void ConfirmedAndArrivedAppointmentShowsInTheVisitQueue()
        {
            // The returned context supplies the logged-in user's name, which the confirmation
            // label must show.
            var context = Session.Login();
            var p = NewPatient(Session.Unique("Que"));
            var apt = NewAppointment(p, DateTime.Today.AddHours(11), 1);
            Ui.Run(() =>
            {
                var form = Ui.Show(new AppointmentForm());
                var cnt = Ui.Field<PhysicianAppointmentCnt>(form, "physicianAppointmentCnt1");
                var grid = Ui.Field<eMedGrid>(cnt, "eMedGrid1").DataGridView;
                var row = Row(grid, "Name", p.p_firstName);
                // The cell is selected before the click handler runs, and the handler is given
                // that cell's column and row, so the confirm and arrived actions apply to this
                // appointment.
                row.Cells["Type"].Selected = true;
                Ui.Call(cnt, "HandleCellClick", grid, new DataGridViewCellEventArgs(row.Cells["Type"].ColumnIndex, row.Index));
                // "PHONE" is the confirmation method stored below.
                ModalWindow.Pick(Ui.Field<ComboBox>(cnt, "m_confirmMethod"), "PHONE");
                Ui.Click(cnt, "HandleConfirmClick");
                Assert.StartsWith("Confirmed by " + context.SyreToUser.Name, Ui.Field<Control>(cnt, "m_confirmDate").Text);
                // Marking arrival must change the status to 2 and set the arrival time, which
                // moves the appointment into the waiting queue.
                Ui.Click(cnt, "HandleArrivedClick");
                form.Dispose();

                InReception(menu =>
                {
                    Ui.Click(menu, "HandleAppointmentClick");
                    var queue = Right<VisitQueueCnt>();
                    // The body panel must hold exactly one queue list, the waiting one, when the
                    // queue first opens.
                    var waiting = Ui.Field<Control>(queue, "m_bodyPanel").Controls.OfType<PatientQCnt>().Single();
                    Assert.Equal(VellaRio.eMedAppData.Enums.AppointmetStatus.Arrived, waiting.QStatus);
                    Assert.NotNull(Row(Ui.Field<eMedGrid>(waiting, "eMedGrid1").DataGridView, "Name", p.p_firstName));
                    // The waiting button's text must end with a positive count in brackets, such
                    // as "(3)".
                    Assert.Matches(@"\([1-9]\d*\)$", Ui.Field<KryptonCheckButton>(queue, "m_waitingBT").Values.Text);
                });
            });
            var confirmed = Db(db => db.AppointmentConfirmations.Single(c => c.AppointmentId == apt.Id));
            Assert.Equal("PHONE", confirmed.ConfirmationMethod);
            // The confirmation is recorded against user 1, the same user who logged in.
            Assert.Equal(1, confirmed.ConfirmedBy);
            var arrived = Db(db => db.AppointmentEntries.Single(a => a.Id == apt.Id));
            Assert.Equal(2, arrived.AptStatusMasterId);
            Assert.NotNull(arrived.arrivaltime);
        }

        [Fact]
        public void VisitQueueMovesThePatientToInProgressAndOpensTheVisit()
        {
            // The appointment is created with status 2, so it starts in the waiting list.
            Session.Login();
            var p = NewPatient(Session.Unique("Vis"));
            var apt = NewAppointment(p, DateTime.Today.AddHours(12), 2);
            Ui.Run(() => InReception(menu =>
            {
                Ui.Click(menu, "HandleAppointmentClick");
                var queue = Right<VisitQueueCnt>();
                var waiting = Ui.Field<Control>(queue, "m_bodyPanel").Controls.OfType<PatientQCnt>().Single();
                var grid = Ui.Field<eMedGrid>(waiting, "eMedGrid1").DataGridView;
                // The selection is cleared first, so Next moves only this patient's row.
                grid.ClearSelection();
                Row(grid, "Name", p.p_firstName).Selected = true;
                Ui.Click(waiting, "HandleNextButtonClick");
                // Once moved, the patient is no longer in the waiting grid.
                Assert.Null(Row(grid, "Name", p.p_firstName));

                // The in-progress button is passed as the sender, and the tab handler must swap
                // the body panel to that list.
                Ui.Call(queue, "HandleTabClick", Ui.Field<Control>(queue, "m_inProgressBT"), E);
                var inProgress = Ui.Field<Control>(queue, "m_bodyPanel").Controls.OfType<PatientQCnt>().Single();
                grid = Ui.Field<eMedGrid>(inProgress, "eMedGrid1").DataGridView;
                var row = Row(grid, "Name", p.p_firstName);
                // Column 0 of the patient's row is passed, as a click on that row would be.
                Ui.Call(inProgress, "HandleOnPatientClick", grid, new DataGridViewCellEventArgs(0, row.Index));
                // The visit window opens when queued messages are pumped, so it is searched for
                // only after that.
                Ui.Pump();
                // The consult window keeps the patient id as a string, so the key is compared
                // through ToString.
                var visit = Application.OpenForms.OfType<ConsultFrm>().Single(f => f.ConsultMain.PatientMaster.Id == p.Id.ToString());
                Assert.Contains(p.p_firstName, Ui.Field<Control>(visit.ConsultMain, "m_currPatientHeader").Text);
                // Done must hide the window; the test disposes it itself.
                Ui.Click(visit.ConsultMain, "HandleDoneCLick");
                Assert.False(visit.Visible);
                visit.Dispose();
            }));
            // Moving the patient on from the waiting list stores status 3.
            Assert.Equal(3, Db(db => db.AppointmentEntries.Single(a => a.Id == apt.Id).AptStatusMasterId));
        }

        [Fact]
        public void LabResultEntryOpensForASearchedPatient()
        {
            Session.Login();
            var p = NewPatient(Session.Unique("Lab"));
            Ui.Run(() => InReception(menu =>
            {
                Ui.Click(menu, "HandleLabResultClick");
                var lab = Right<ResultEntryCtr>();
                Search(Ui.Field<SearchHeaderCnt>(lab, "searchHeaderCnt1"), p.p_firstName);
                Assert.Equal("Patient Details : " + p.p_firstName + " Test (M)", Ui.Field<Control>(lab, "m_patientHeader").Text);
                // The lab control below must be given the same patient, by id string.
                Assert.Equal(p.Id.ToString(), Ui.Field<InvTestLabCnt>(lab, "invTestLabCnt1").PatientMaster.Id);
            }));
        }

        /// <summary>
        /// Adds two imaging test visits for one patient and enters a different result in each. The
        /// results must be stored per visit, in the order of the visits.
        /// </summary>
        [Fact]
        public void LabResultEntrySavesImagingResultsOfTwoTestVisitsInARow()
        {
            Session.Login();
            var p = NewPatient(Session.Unique("Img"));
            string centre = Session.Unique("Scan Centre"), group = Session.Unique("X-Ray");
            // The dialog lists a clinic under its establishment and the practitioner's name, which
            // is why the pick below is centre + " (Scan Doctor)".
            ConsultTests.Insert("insert into MedicalPractioner (FirstName, Middlename, Lastname, ESTABLISHMENT) values ('Scan', '', 'Doctor', '" + centre + "')");
            var gid = ConsultTests.Insert("insert into ImagingGroup (Name, DisplayOrder, I_O) values ('" + group + "', 0, 'I')");
            // The results "Normal" and "Consolidation" entered below are the ones listed here,
            // separated by '*'. The returned id is text, used in SQL and parsed at the end.
            var tid = ConsultTests.Insert("insert into Imaging (Name, ImagingGroupId, I_O, Img_Results) values ('Chest PA', " + gid + ", 'I', 'Normal*Consolidation')");
            // The imaging lists are read once per program start; this start reads them afresh.
            foreach (var f in new[] { "_imgGroupData", "_imagingData" }.Select(n => typeof(InvImagingGroupCnr).GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)))
                f.SetValue(null, Activator.CreateInstance(f.FieldType));
            // Each field must be private and static, and its type needs a parameterless
            // constructor for Activator to build the empty replacement.
            Ui.Run(() => InReception(menu =>
            {
                Ui.Click(menu, "HandleLabResultClick");
                var lab = Right<ResultEntryCtr>();
                Search(Ui.Field<SearchHeaderCnt>(lab, "searchHeaderCnt1"), p.p_firstName);
                // Tab 1 holds the imaging control.
                Ui.Field<TabControl>(lab, "tabControl1").SelectedIndex = 1;
                var img = Ui.Field<InvImagingGroupCnr>(lab, "invImagingGroupCnr1");
                foreach (var result in new[] { "Normal", "Consolidation" })
                {
                    // The dialog handler is registered before the Add click that opens the dialog.
                    // It picks the new centre and saves a test visit.
                    ConsultTests.OnDialog<VellaRio.eMedApp.Forms.Consult.AddPatientClinicTest>(f =>
                    {
                        ConsultTests.Pick(Ui.Field<ComboBox>(f, "m_clinicDD"), centre + " (Scan Doctor)");
                        Ui.Call(f, "HandleSaveClick", null, E);
                    });
                    Ui.Click(img, "HandleAddClick");
                    var visits = img.PatientClinicGrid.DataGridView;
                    visits.ClearSelection();
                    // The newest visit, the one with the highest Id, is selected, so each pass
                    // enters its result on the visit it just created.
                    visits.Rows.Cast<DataGridViewRow>().OrderBy(r => Convert.ToInt64(r.Cells["Id"].Value)).Last().Selected = true;
                    // A left click on the group's node loads that group's tests into the entry
                    // grid.
                    Ui.Call(img, "HandleOnImagingGroupClick", img.TreeView, new TreeNodeMouseClickEventArgs(img.TreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == group), MouseButtons.Left, 1, 0, 0));
                    var grid = img.PatientTestEntryGrid.DataGridView;
                    // Picked in the drop-down, whose cell stays the grid's current cell.
                    ConsultTests.Enter(grid, Row(grid, "Id", tid).Cells[grid.Columns.Cast<DataGridViewColumn>().Single(x => x.HeaderText == "Result ").Index], result);
                }
            }));
            var testId = long.Parse(tid);
            // Ordered by visit, the two results must read "Normal,Consolidation", one per visit in
            // the order entered.
            Assert.Equal("Normal,Consolidation", string.Join(",", Db(db => db.PatientTests.Where(t => t.TestMasterId == testId).OrderBy(t => t.PatientTestClinicId).Select(t => t.ResultText).ToList())));
        }

        static ConsultFile NewVisit(PatientMaster p, int type)
        {
            // Always visit number 1, dated now. Type 1 shows as "Personal" in the visits list; the
            // query test uses type 3.
            var v = new ConsultFile { P_id = p.Id, Consult_No = 1, Consult_Date = DateTime.Now, ConsultTypeMasterId = type };
            using (var db = new eMedDBContext()) { db.DB.ConsultFiles.Add(v); db.Commit(); }
            return v;
        }

        /// <summary>
        /// Only answered queries may be listed under Messages. A pending query for another patient
        /// must stay hidden.
        /// </summary>
        [Fact]
        public void MessageListsAnsweredQueriesOnly()
        {
            Session.Login();
            var answered = NewPatient(Session.Unique("Msg"));
            var pending = NewPatient(Session.Unique("Msg"));
            using (var db = new eMedDBContext())
            {
                db.DB.PendingQueries.Add(new PendingQuery { VisitId = NewVisit(answered, 3).Id, QueryDate = DateTime.Now, Query1 = "Dose?", IsAnswered = true, AnswerDate = DateTime.Now, Answer1 = "Twice a day" });
                // No answer and no IsAnswered flag are set, which keeps this query pending.
                db.DB.PendingQueries.Add(new PendingQuery { VisitId = NewVisit(pending, 3).Id, QueryDate = DateTime.Now, Query1 = "Diet?" });
                db.Commit();
            }
            Ui.Run(() => InReception(menu =>
            {
                // The link must show a positive count in brackets, such as "Messages (2)", before
                // it is opened.
                Assert.Matches(@"^Messages \([1-9]\d*\)$", Ui.Field<Control>(menu, "m_messageLink").Text);
                Ui.Click(menu, "HandleMessageLinkClicked");
                var grid = Ui.Field<eMedGrid>(Right<QueryDisplayCtl>(), "eMedGrid1").DataGridView;
                Assert.NotNull(Row(grid, "Patient", answered.p_firstName));
                Assert.Null(Row(grid, "Patient", pending.p_firstName));
            }));
        }

        /// <summary>
        /// Searches the patient in the Patient Visits screen, then waits for the clinic report and
        /// the prescription of the only visit to load.
        /// </summary>
        [Fact]
        public void PatientVisitsListsTheVisitsOfASearchedPatient()
        {
            Session.Login();
            var p = NewPatient(Session.Unique("Pv"));
            var visit = NewVisit(p, 1);
            Ui.Run(() => InReception(menu =>
            {
                Ui.Click(menu, "HandlePatientVisitsClick");
                var consult = Right<ConsultMainCtr>();
                Search(Ui.Field<SearchHeaderCnt>(consult, "searchHeaderCnt1"), p.p_firstName);
                Assert.Contains("Id. No. : " + p.p_Code, Ui.Field<Control>(consult, "m_currPatientHeader").Text);
                var visits = Ui.Field<PatientVisitsCtr>(consult, "_prevVisit");
                var grid = Ui.Field<eMedGrid>(visits, "eMedGrid1").DataGridView;
                // The grid must hold exactly one row, the type 1 visit, shown as "Personal".
                Assert.Equal("Personal", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["Consultation"].Value);
                // The selected visit's report comes from the server in the background; PRESCRIPTION right
                // after it loads too, both well inside the service calls' 60-second timeout.
                var clock = System.Diagnostics.Stopwatch.StartNew();
                // Polls the private flag every 50 ms and pumps messages meanwhile. It returns as
                // soon as the flag clears, or after 30 seconds, so a stalled report fails on the
                // header check instead of hanging the test.
                Action wait = () => { for (var until = DateTime.Now.AddSeconds(30); Ui.Field<bool>(visits, "_reportInProgress") && DateTime.Now < until; System.Threading.Thread.Sleep(50)) Application.DoEvents(); };
                wait();
                Assert.StartsWith("Clinic Report", Ui.Field<PDFViewer>(visits, "pdfViewer1").HeaderText);
                // This second load starts only after the first has finished.
                Ui.Click(visits, "HandlePrescriptionClick");
                wait();
                var pdf = Ui.Field<PDFViewer>(visits, "pdfViewer1");
                Assert.StartsWith("Drug Prescription Report", pdf.HeaderText);
                // The reply is handled on the window's thread: the pages shown belong to it.
                Assert.DoesNotContain(ReportTests.All(pdf), c => c.InvokeRequired);
                // Both reports together must arrive within 20 seconds.
                Assert.InRange(clock.Elapsed.TotalSeconds, 0, 20);
            }));
            Assert.Equal(2, Db(db => db.PatientReports.Count(r => r.VisitId == visit.Id && r.PatientMediaId > 0))); // the clinic report and the prescription
        }

        /// <summary>
        /// A completed appointment with a paid invoice 40 days back must be listed, and totalled,
        /// once that date is picked in the completed tab.
        /// </summary>
        [Fact]
        public void CompletedListTotalsTheAmountsOfThePickedDate()
        {
            Session.Login();
            var p = NewPatient(Session.Unique("Paid"));
            // The date is 40 days back so the appointment belongs to the picked day, not today.
            var day = DateTime.Today.AddDays(-40);
            var apt = NewAppointment(p, day.AddHours(10), 5);
            using (var db = new eMedDBContext())
            {
                db.DB.Invoices.Add(new Invoice { PatientId = p.Id, AppointmentId = apt.Id, TotalAmount = 750, AmountReceived = 750, CreateDate = day, UpdateDate = day });
                db.Commit();
            }
            Ui.Run(() => InReception(menu =>
            {
                Ui.Click(menu, "HandleAppointmentClick");
                var queue = Right<VisitQueueCnt>();
                Ui.Call(queue, "HandleTabClick", Ui.Field<Control>(queue, "m_completedBT"), E);
                var done = Ui.Field<Control>(queue, "m_bodyPanel").Controls.OfType<PatientQCnt>().Single();
                // Picking the date must reload the completed list for that day.
                Ui.Field<DateTimePicker>(done, "kryptonDateTimePicker1").Value = day;
                var grid = Ui.Field<eMedGrid>(done, "eMedGrid1");
                Assert.NotNull(Row(grid.DataGridView, "Name", p.p_firstName));
                // The header must total the invoice's 750, written as "750" or with trailing
                // zeros, such as "750.00".
                Assert.Matches(@"^Total Amount Collected : 750(\.0+)?$", grid.Header.Values.Description);
            }));
        }

        /// <summary>Sets configuration values for the body and puts the previous ones back after it.</summary>
        static void WithSettings(Action body, params string[] nameValues)
        {
            // Snapshot of the current values. For duplicate names, only the first row's value is
            // kept.
            var before = Db(db => db.SyreToConfigurations.ToList()).GroupBy(c => c.Name).ToDictionary(g => g.Key, g => g.First().Value);
            Action<Func<string, string>> write = value =>
            {
                using (var db = new eMedDBContext())
                {
                    // Names sit at even indexes and values at odd ones, so the array must have an
                    // even length.
                    for (int i = 0; i < nameValues.Length; i += 2)
                    {
                        string name = nameValues[i], v = value(name);
                        var row = db.DB.SyreToConfigurations.FirstOrDefault(c => c.Name == name);
                        // A missing row with a value is added, a row given null is removed, and
                        // any other row takes the new value. A missing row given null is left
                        // alone.
                        if (row == null && v != null) db.DB.SyreToConfigurations.Add(new SyreToConfiguration { Name = name, Value = v });
                        else if (row != null && v == null) db.DB.SyreToConfigurations.Remove(row);
                        else if (row != null) row.Value = v;
                    }
                    db.Commit();
                }
            };
            // Array.IndexOf finds a name's first place, so a name listed twice always gets its
            // first value.
            write(n => nameValues[Array.IndexOf(nameValues, n) + 1]);
            // The finally block restores the snapshot even when the body throws. Names that did
            // not exist before are removed again.
            try { body(); }
            finally { write(n => before.ContainsKey(n) ? before[n] : null); }
        }

        static void Set(string name, string value)
        {
            using (var db = new eMedDBContext())
            {
                // First throws when no row has this name, so this only changes settings that
                // already exist, such as those WithSettings has just written.
                db.DB.SyreToConfigurations.First(c => c.Name == name).Value = value;
                db.Commit();
            }
        }

        [Fact]
        public void ConfirmAppointmentSmsSendsThroughTheSeededSmsServerAndRecordsTheConfirmation()
        {
            Session.Login();
            var p = NewPatient(Session.Unique("Sms"));
            // An appointment for tomorrow at 9:30 with status 1, so it is listed for sending.
            var apt = NewAppointment(p, DateTime.Today.AddDays(1).AddHours(9.5), 1);
            // The seeded gateway address, on the port of the tests' server stand-in.
            var url = new UriBuilder(Db(db => db.SyreToConfigurations.Single(c => c.Name == "SMS_SERVER_URL").Value))
                { Port = new Uri(System.Configuration.ConfigurationManager.AppSettings["server"]).Port };
            // Messaging starts disabled; the server address and template are set for the body. All
            // three are restored afterwards, including the flag that Set changes below.
            WithSettings(() => Ui.Run(() =>
            {
                var sender = Ui.Show(new SmsSender());
                var grid = Ui.Field<eMedGrid>(sender, "eMedGrid1").DataGridView;
                grid.ClearSelection();
                // Exactly this appointment is selected, so one SMS goes out.
                grid.Rows.Cast<DataGridViewRow>().Single(r => ((SmsCredential)r.DataBoundItem).AppointmentId == apt.Id).Selected = true;
                Ui.Click(sender, "HandleSendClick");
                // While the flag is "0", sending is refused and nothing is logged.
                Assert.StartsWith("SMS is not set up", Ui.LastMessage);

                // Committed straight away, so the next click reads the enabled flag.
                Set("IsMESSAGING_ENABLED", "1");
                Ui.Click(sender, "HandleSendClick");
                Assert.Equal("1 SMS sent", Ui.LastMessage);
                sender.Dispose();
            }), "IsMESSAGING_ENABLED", "0", "SMS_SERVER_URL", url.Uri.AbsoluteUri.TrimEnd('/'),
                "SMS_TEMPLATE", "Your appointment with [PhysicianName] at [ClinicName] is on [AppointmentDate].");
            var log = Db(db => db.SMSLogs.Single(s => s.AppointmentId == apt.Id));
            // The server's reply id must be 32 lowercase hex characters.
            Assert.Matches("^[0-9a-f]{32}$", log.ResponseId);
            // The placeholders are replaced by the physician name, clinic name and appointment
            // date. The date uses "dd MMM", a two-digit day and a short month name, with no time.
            Assert.Equal("Your appointment with Administrator at Main Clinic is on " + DateTime.Today.AddDays(1).ToString("dd MMM") + ".", log.Message);
            var confirmed = Db(db => db.AppointmentConfirmations.Single(c => c.AppointmentId == apt.Id));
            // A successful send records the confirmation as delivered by SMS.
            Assert.Equal("Delivered", confirmed.SmsDeliveryStatus);
            Assert.Equal("SMS", confirmed.ConfirmationMethod);
        }

        /// <summary>
        /// Posts an empty appointment list to the synch endpoint only to read the server's "stored"
        /// count. The cast throws when the reply has no such field.
        /// </summary>
        static int StoredOnServer()
        {
            using (var web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                return (int)JObject.Parse(web.UploadString(ServiceHelper.RootAddress.TrimEnd('/') + "/api/appointment/synch", "{\"appointments\":[]}"))["stored"];
            }
        }

        [Fact]
        public void SynchSendsTheAppointmentsToTheServer()
        {
            Session.Login();
            NewAppointment(NewPatient(Session.Unique("Syn")), DateTime.Today.AddDays(2).AddHours(10), 1);
            int before = StoredOnServer();
            // SynApt(false) must report success.
            Assert.True(new UpdateAptToCloud().SynApt(false));
            // At least one more appointment must be stored after the sync, which allows the sync
            // to send other stored appointments too.
            Assert.True(StoredOnServer() >= before + 1);
        }

        [Fact]
        public void TakeMessageOpensTheVisitWindowWithItsPatientSearch()
        {
            Session.Login();
            var p = NewPatient(Session.Unique("Tm"));
            Ui.Run(() =>
            {
                var main = new MainForm();
                string header = null;
                // The dialog is driven inside the callback, and the header text is kept for the
                // check made after it closes.
                ModalWindow.Answer<ConsultForm>(() => Ui.Call(main, "HandleOnMessagePop", null, E), f =>
                {
                    var search = Ui.Field<SearchHeaderCnt>(f.ConsultMain, "searchHeaderCnt1");
                    // The visit window must open with its patient search shown.
                    Assert.True(search.Visible);
                    Search(search, p.p_firstName);
                    header = Ui.Field<Control>(f.ConsultMain, "m_currPatientHeader").Text;
                    Ui.Call(f.ConsultMain, "HandleDoneCLick", null, E);
                });
                // The two spaces stand where the empty middle name sits between first and last
                // name.
                Assert.Contains(p.p_firstName + "  Test", header);
                main.Dispose();
            });
        }

        /// <summary>
        /// Takes a cheque receipt of 300 and a second receipt of 100, then adds a charge of 1000.
        /// The outstanding amount must account for both receipts, and the second receipt must carry
        /// no cheque details.
        /// </summary>
        [Fact]
        public void ChargeAfterAPartPaymentKeepsWhatWasPaidBankListShowsNamesAndCashAfterChequeHoldsNoCheque()
        {
            Session.Login();
            var a = NewAppointment(NewPatient(Session.Unique("Pay")), DateTime.Today.AddHours(7), 1);
            Ui.Run(() =>
            {
                // The control is given the appointment id as text, and the charge dialog works on
                // that appointment's invoice.
                var s = Ui.Show(new SuggestPaymentCtrl { AppointmentId = a.Id.ToString() });
                ModalWindow.Answer<ChargeDetailFrm>(() => Ui.Click(s, "HandleOnChargeClick"), f =>
                {
                    var pay = Ui.Field<PaymentReceiveCnt>(f, "paymentReceiveCnt1");
                    var charge = Ui.Field<AddChargeCnt>(f, "addChargeCnt1");
                    var banks = Ui.Field<ComboBox>(pay, "m_bankDD");
                    var names = banks.Items.Cast<object>().Select(banks.GetItemText).ToList();
                    // Index 0 is the "--select bank--" entry, so index 1 below is the first listed
                    // bank.
                    Assert.Equal("--select bank--", names[0]);
                    Assert.Contains("State Bank of India", names);
                    Ui.Field<ComboBox>(pay, "m_paymentmodeDD").SelectedIndex = 1;
                    banks.SelectedIndex = 1;
                    // The cheque number, branch and amount fields are read from the payment
                    // control's own fields, after payment mode 1 and the first bank are chosen.
                    foreach (var (box, text) in new[] { ("m_chequeNoTB", "CH-771"), ("m_branchNameTB", "Fort"), ("m_amountTB", "300") }) Ui.Field<Control>(pay, box).Text = text;
                    Ui.Click(pay, "HandleReceiveClick");
                    // Only the amount is set for the second receipt; the checks below expect it
                    // stored without cheque number, branch or date.
                    Ui.Field<Control>(pay, "m_amountTB").Text = "100";
                    Ui.Click(pay, "HandleReceiveClick");
                    Ui.Field<Control>(charge, "m_descriptionTB").Text = "Dressing";
                    Ui.Field<Control>(charge, "m_unitPriceTB").Text = "1000";
                    Ui.Click(charge, "HandleAddCharge");
                    Assert.Equal("", Ui.LastMessage);
                    var inv = Db(db => db.Invoices.Single(i => i.AppointmentId == a.Id));
                    // Both receipts, 300 + 100, are taken off the total. A total of 1000 would
                    // leave 600.
                    Assert.Equal(inv.TotalAmount - 400, inv.NetAmount);
                    // The amount box is refilled with the outstanding amount after the charge is
                    // added.
                    Assert.Equal(inv.NetAmount, decimal.Parse(Ui.Field<Control>(pay, "m_amountTB").Text));
                    var receipts = Db(db => db.PaymentReceipts.Where(r => r.InvoiceId == inv.Id).OrderBy(r => r.Id).ToList());
                    // Receipts are ordered by Id, so index 0 is the cheque receipt and index 1 the
                    // later one.
                    Assert.Equal("CH-771", receipts[0].ChequeNo);
                    Assert.Equal("", receipts[1].ChequeNo + receipts[1].BranchName);
                    Assert.Null(receipts[1].ChequeDate);
                });
            });
        }
    }
}
