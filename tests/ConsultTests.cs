/*
 * Drives the consultation screens end to end against the database, and checks both the stored rows
 * and what the screens show afterwards. Each fact logs in, makes its own patient with NewPatient
 * and seeds any master rows with raw SQL before Ui.Run. Inside Ui.Run it opens a consultation,
 * makes a visit with NEW or reopens one with EDIT, and works a section's controls through their
 * field names and handler names. The helpers build on one another: Consult loads the patient,
 * NewVisit and Reopen go through the Previous Visits control, and Section swaps the right panel
 * and checks what it holds. Stored results are read back with Scalar and Visit. Tests that add
 * master rows call FreshMasterLists between their inserts and Ui.Run, because the sections keep
 * those lists in static fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Consult;
using VellaRio.eMedApp.Controls.Consult.QuickEntry;
using VellaRio.eMedApp.Forms.Consult;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using Xunit;
using DBContext = VellaRio.eMedAppData.DBContext;
using Model = VellaRio.eMedDB.Model;

namespace VellaRio.eMed.Tests
{
    public class ConsultTests
    {
        // ---------- helpers: a patient, the consultation as ConsultMenu opens it, visits made with NEW and reopened with EDIT

        internal static string Insert(string sql) => DBContext.RunInsert(sql);

        /// <summary>
        /// Gives the first column of the first row as text, or null when the query returns no row.
        /// A SQL NULL in that cell comes back as the empty string, because DBNull.ToString() gives
        /// "". The tests use Assert.Null on it to mean that no row matched.
        /// </summary>
        internal static string Scalar(string sql)
        {
            var t = DBContext.RunQuery(sql);
            return t.Rows.Count == 0 ? null : t.Rows[0][0].ToString();
        }

        internal static long NewPatient()
        {
            using (var c = new eMedDBContext())
            {
                // The weight of 60 is what the first test expects the first visit to copy, and the
                // first name "Visit" is what Patient Details is expected to show.
                var p = new Model.PatientMaster { p_Code = Session.Unique("C"), p_firstName = "Visit", p_lastname = Session.Unique("Pat"),
                    p_dob = new DateTime(1980, 5, 1), p_sex = "F", Weight = 60, Height = 160, CreatedOn = DateTime.Today };
                c.DB.PatientMasters.Add(p);
                // Without this Commit, disposing eMedDBContext rolls its transaction back and the
                // patient is never stored. Entity Framework fills p.Id with the generated key when
                // Commit saves, so the return below can read it.
                c.Commit();
                return p.Id;
            }
        }

        /// <summary>Consultant > Consultation (ConsultMenu.HandleConsultationClick) with the patient a one-hit search loads.</summary>
        internal static ConsultMainCtr Consult(long patientId)
        {
            // The control is shown and Init is run before PatientMaster is set. The patient is
            // looked up through PatientSearchHelper by its key as text.
            var c = Ui.Show(new ConsultMainCtr());
            c.Init();
            c.PatientMaster = new PatientSearchHelper().GetPatientMaster(patientId.ToString());
            Ui.Pump();
            return c;
        }

        /// <summary>
        /// Previous Visits is the ConsultMainCtr field "_prevVisit". NewVisit, Select and Reopen
        /// all reach the visit grid and the NEW and EDIT handlers through it.
        /// </summary>
        internal static PatientVisitsCtr Visits(ConsultMainCtr c) => Ui.Field<PatientVisitsCtr>(c, "_prevVisit");

        /// <summary>
        /// Matches on the item's ToString text. First throws when no item has that text, so a
        /// master value missing from a list fails the test at this call rather than saving an empty
        /// choice.
        /// </summary>
        internal static void Pick(ComboBox dd, string name) =>
            dd.SelectedItem = dd.Items.Cast<object>().First(i => i.ToString() == name);

        /// <summary>Previous Visits (of a new consultation, or of c): visit type and primary physician chosen, NEW clicked.</summary>
        internal static ConsultMainCtr NewVisit(long patientId, string type, out long visitId, ConsultMainCtr c = null)
        {
            // With no consultation given, a fresh one is opened. When one is given, its Previous
            // Visits click is replayed, so the new visit is made on the same screen, as the
            // message test does for its second message visit.
            if (c == null) c = Consult(patientId); else Ui.Click(c, "HandlePreviousVisitsClick");
            var v = Visits(c);
            Pick(Ui.Field<ComboBox>(v, "m_consultTypeMaster"), type);
            // "Administrator" is the physician every visit made here gets; the first test expects
            // PhysicianUserId 1 from this pick.
            Pick(Ui.Field<ComboBox>(v, "m_physDD"), "Administrator");
            Ui.Click(v, "HandleNewClick");
            // Assert.NotNull stops the test before the parse if NEW left no ConsultFile. The
            // visit's Id is text and is parsed into the out parameter.
            Assert.NotNull(c.ConsultFile);
            visitId = long.Parse(c.ConsultFile.Id);
            return c;
        }

        /// <summary>
        /// Clears the selection first, so EDIT sees only the wanted row. The row is found by the
        /// text of its "ID" cell, and First throws when the visit is not listed.
        /// </summary>
        static void Select(ConsultMainCtr c, long visitId)
        {
            var grid = Visits(c).eMedGrid.DataGridView;
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ID"].Value.ToString() == visitId.ToString()).Selected = true;
        }

        /// <summary>A fresh consultation on the patient, the visit picked in Previous Visits and EDIT clicked.</summary>
        internal static ConsultMainCtr Reopen(long patientId, long visitId)
        {
            // Always a new ConsultMainCtr, so what EDIT shows has to come from the database and
            // not from the controls of the screen that made the visit.
            var c = Consult(patientId);
            Select(c, visitId);
            Ui.Click(Visits(c), "HandleEditClick");
            // The null-conditional makes a refused EDIT fail this Equal instead of throwing a
            // NullReferenceException.
            Assert.Equal(visitId.ToString(), c.ConsultFile?.Id);
            return c;
        }

        /// <summary>
        /// Clicks the menu handler, then checks that the control held in the named field is the
        /// first control of "m_rightPanel". A click that leaves another section or the visits list
        /// in place fails here.
        /// </summary>
        internal static T Section<T>(ConsultMainCtr c, string handler, string field) where T : Control
        {
            Ui.Click(c, handler);
            var s = Ui.Field<T>(c, field);
            Assert.Same(s, Ui.Field<Panel>(c, "m_rightPanel").Controls[0]);
            return s;
        }

        /// <summary>
        /// The sections read their master lists once per program start; this starts them afresh, as a
        /// program started after the test's master rows were added would.
        /// </summary>
        internal static void FreshMasterLists()
        {
            // Each pair names a section type and its static non-public fields that hold master
            // lists. Setting them to null makes the next section opened read the lists again.
            // GetField gives null for a name that does not exist, so a renamed field fails here
            // with a NullReferenceException.
            foreach (var (type, fields) in new[] {
                (typeof(PresentSymptomCnt), new[] { "_symptoms", "_symtomGroup" }), (typeof(AilmentCnt), new[] { "_diseaseType", "_disease" }),
                (typeof(DiagnosisCnt), new[] { "_diagnosis" }), (typeof(RequisitionCntbase), new[] { "_labGroup", "_imgGroup" }), (typeof(SystemicCnt), new[] { "_mainGrp" }),
                (typeof(Examination_Examination), new[] { "_examList" }) })
                foreach (var f in fields)
                    type.GetField(f, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        internal static Model.ConsultFile Visit(long id)
        {
            // Uses a new context on each call, so it reads what the screens have committed rather
            // than a cached entity. The wrapper is disposed without Commit, which only rolls back
            // its own transaction, and nothing was written in it. Single throws when the visit is
            // missing.
            using (var c = new eMedDBContext()) return c.DB.ConsultFiles.Single(i => i.Id == id);
        }

        /// <summary>Fills the next modal dialog of type T while the program waits in ShowDialog, as a user would.</summary>
        internal static void OnDialog<T>(Action<T> fill) where T : Form
        {
            // The dialog is opened by a click that then waits in ShowDialog, so this must be armed
            // before that click. The Windows Forms timer ticks on the UI thread through the
            // dialog's own message loop, every 50 ms, until a visible form of type T exists.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer is disposed before filling, so later ticks cannot fill the same dialog
                // a second time.
                timer.Dispose();
                // If fill throws, the form is closed first so that ShowDialog returns, and then
                // the exception is rethrown.
                try { fill(f); }
                catch { f.Close(); throw; }
            };
            timer.Start();
        }

        /// <summary>Edits a grid cell as a user does: enters it, types or picks the value in its editor and leaves it.</summary>
        internal static void Enter(DataGridView grid, DataGridViewCell cell, string value)
        {
            // Making the cell current lets BeginEdit open the editor on it; BeginEdit(false)
            // leaves the cell's text unselected.
            grid.CurrentCell = cell;
            grid.BeginEdit(false);
            // A combo-box cell takes the value as its selected item, which must equal one of its
            // items. Any other editor takes it as text.
            if (grid.EditingControl is ComboBox box) box.SelectedItem = value; else grid.EditingControl.Text = value;
            // EndEdit commits the editor's value to the cell and raises the grid's end-edit
            // events, so whatever the section does on a user's edit runs here too. Tests that set
            // Value directly call the section's handler themselves instead.
            grid.EndEdit();
            Ui.Pump();
        }

        /// <summary>
        /// The row is found by its "Id" cell and the column by its exact HeaderText, trailing
        /// spaces included ("Remarks ", "R-Deformity "). Single throws when no row or column
        /// matches, or when more than one does.
        /// </summary>
        static DataGridViewCell Cell(DataGridView grid, string id, string header) =>
            grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.ToString() == id).Cells[grid.Columns.Cast<DataGridViewColumn>().Single(x => x.HeaderText == header).Index];

        // ---------- jobs

        [Fact]
        public void NewVisitFromPreviousVisitsIsSavedLockedAndOpensOnPatientDetails()
        {
            Session.Login();
            var pid = NewPatient();
            Ui.Run(() =>
            {
                // For a new patient's first visit: Consult_No 1, the "Personal" type with master
                // id 1, physician 1 from the "Administrator" pick, facility 1, locked for the user
                // who made it, and Weight 60 copied from the patient that NewPatient stored.
                var c = NewVisit(pid, "Personal", out long id);
                var v = Visit(id);
                Assert.Equal(pid, v.P_id);
                Assert.Equal(1, v.Consult_No);
                Assert.Equal(1, v.ConsultTypeMasterId);
                Assert.Equal(1L, v.PhysicianUserId);
                Assert.Equal(1L, v.FacilityId);
                Assert.True(v.IsLocked);
                Assert.Equal(60m, v.Weight);
                // After NEW, the right panel shows Patient Details, and the menu shows the
                // Presentation item while hiding the messages and hospital admission items.
                Assert.IsType<PatMasterControl>(Ui.Field<Panel>(c, "m_rightPanel").Controls[0]);
                Assert.True(Ui.Field<Control>(c, "m_presentationMenu").Visible);
                Assert.False(Ui.Field<Control>(c, "m_messagesMenu").Visible);
                Assert.False(Ui.Field<Control>(c, "m_hospitalAdmission").Visible);
                // A separate consultation opened on the same patient lists exactly one visit, so
                // NEW stored one row.
                Assert.Equal(1, Visits(Consult(pid)).eMedGrid.DataGridView.Rows.Count);
            });
        }

        [Fact]
        public void SecondVisitTheSameDayAsksFirstAndIsNumberedNext()
        {
            Session.Login();
            var pid = NewPatient();
            Ui.Run(() =>
            {
                NewVisit(pid, "Personal", out long first);
                // The second NEW on the same day shows a question first; the visit is still made
                // and is numbered 2, one after the first visit's 1.
                NewVisit(pid, "Personal", out long second);
                Assert.Contains("already a visit open for today", string.Join("|", Ui.Messages));
                Assert.Equal(2, Visit(second).Consult_No);
            });
        }

        [Fact]
        public void SectionsRefuseWorkUntilAVisitIsChosen()
        {
            Session.Login();
            var pid = NewPatient();
            Ui.Run(() =>
            {
                var c = Consult(pid);
                // Each handler is tried with no visit chosen. Each must show the same message and
                // leave Previous Visits in the right panel.
                foreach (var h in new[] { "HandlePresentationClick", "HandleHistoryClick", "HandleConslusionClick", "HandleRequisitionClick" })
                {
                    Ui.Click(c, h);
                    Assert.Equal("Please select/create a visit", Ui.LastMessage);
                    Assert.IsType<PatientVisitsCtr>(Ui.Field<Panel>(c, "m_rightPanel").Controls[0]);
                }
            });
        }

        [Fact]
        public void EditAsksBeforeTakingAVisitLockedByAnotherUserRecently()
        {
            Session.Login();
            var pid = NewPatient();
            // Committed before Ui.Run, so that other.Id holds the key the lock update writes into
            // UserId.
            var other = new Model.SyreToUser { Name = Session.Unique("Dr Other"), Username = Session.Unique("other"), Password = "x" };
            using (var db = new eMedDBContext()) { db.DB.SyreToUsers.Add(other); db.Commit(); }
            Ui.Run(() =>
            {
                NewVisit(pid, "Personal", out long id);
                // Marks the visit as locked by the other user and last touched minutesAgo minutes
                // before now, with the time written as yyyy-MM-dd HH:mm:ss.
                Action<int> lockedBy = minutesAgo => DBContext.RunUpdate("update ConsultFile set IsLocked=1, UserId=" + other.Id +
                    ", LastAccessDate='" + DateTime.Now.AddMinutes(-minutesAgo).ToString("yyyy-MM-dd HH:mm:ss") + "' where Id=" + id);

                // With a lock one minute old, EDIT names the other user in its message, and
                // afterwards the visit's UserId is 1, that of the logged-in user.
                lockedBy(1);
                Reopen(pid, id);
                Assert.Contains("locked by " + other.Name, Ui.LastMessage);
                Assert.Equal(1, Visit(id).UserId);

                // With a lock ten minutes old, EDIT takes the visit without any message, and the
                // visit stays locked, now under UserId 1.
                lockedBy(10);
                Reopen(pid, id);
                Assert.Empty(Ui.Messages);
                Assert.Equal(1, Visit(id).UserId);
                Assert.True(Visit(id).IsLocked);
            });
        }

        [Fact]
        public void DoneReleasesTheVisitLocksOfTheUser()
        {
            Session.Login();
            var pid = NewPatient();
            Ui.Run(() =>
            {
                var c = NewVisit(pid, "Personal", out long id);
                bool done = false;
                // OnDone is subscribed before the click so that its raise by Done is seen; the
                // visit must then be unlocked in the database.
                c.OnDone += () => done = true;
                Ui.Click(c, "HandleDoneCLick");
                Assert.True(done);
                Assert.False(Visit(id).IsLocked);
            });
        }

        [Fact]
        public void PatientDetailsShowsTheVisitsPatientAndSavesAChange()
        {
            Session.Login();
            var pid = NewPatient();
            Ui.Run(() =>
            {
                var c = NewVisit(pid, "Personal", out long id);
                var p = Section<PatMasterControl>(c, "HandlePatientInfoClick", "_patMasterControl");
                Assert.Equal("Visit", Ui.Field<TextBox>(p, "m_firstNameTB").Text);
                // Every choice below must exist in its list, since Pick throws otherwise. The save
                // is then checked through the middle name, both in PatientMaster and in a reopened
                // consultation.
                Ui.Field<TextBox>(p, "m_middleNameTB").Text = "Middle";
                Pick(Ui.Field<ComboBox>(p, "m_titleCB"), "Mrs.");
                Pick(Ui.Field<ComboBox>(p, "m_educationDD"), "Graduate");
                Pick(Ui.Field<ComboBox>(p, "m_maritalStatusCB"), "Married");
                Pick(Ui.Field<ComboBox>(p, "m_occupationDD"), "Service");
                Pick(Ui.Field<ComboBox>(p, "m_religionCB"), "Hindu");
                Ui.Click(p, "HandleGenInfoSaveClick");
                Assert.Equal("Information saved", Ui.LastMessage);
                Assert.Equal("Middle", Scalar("select p_middlename from PatientMaster where Id=" + pid));

                c = Reopen(pid, id);
                p = Section<PatMasterControl>(c, "HandlePatientInfoClick", "_patMasterControl");
                Assert.Equal("Middle", Ui.Field<TextBox>(p, "m_middleNameTB").Text);
            });
        }

        [Fact]
        public void HabitsAndBlockSavesAfterACommentsSaveKeepTheComments()
        {
            Session.Login();
            var pid = NewPatient();
            Ui.Run(() =>
            {
                var p = Section<PatMasterControl>(NewVisit(pid, "Personal", out long id), "HandlePatientInfoClick", "_patMasterControl");
                var tabs = Ui.Field<TabControl>(p, "m_mainTabControl");
                // Tabs 4 and 5 are each selected once before settling on the comments tab 3, so
                // the habits and block pages have been shown before the comments are saved.
                foreach (var i in new[] { 4, 5, 3 }) tabs.SelectedIndex = i;
                // The insurance policy number is typed into the comments control on tab 3 and
                // stored by its save.
                Ui.Field<TextBox>(Ui.Field<PatientCommentsAndOthersCnt>(p, "patientCommentsAndOthersCnt1"), "m_insuPNoTB").Text = "POL-77";
                Ui.Click(p, "HandleSaveCommentsClick");
                // After each later save, of the habits page (tab 4) and then of the block page
                // (tab 5), PatientMaster must still hold "POL-77". Neither save may clear or
                // replace what the comments save stored.
                foreach (var (i, save) in new[] { (4, "HandleSaveVitalInfo"), (5, "HandleSaveBlockAppointmentlInfo") })
                {
                    tabs.SelectedIndex = i;
                    Ui.Click(p, save);
                    Assert.Equal("POL-77", Scalar("select P_INSURPOLICYNO from PatientMaster where Id=" + pid));
                }
            });
        }

        [Fact]
        public void PresentationSavesASymptomAndShowsItWhenTheVisitIsReopened()
        {
            Session.Login();
            var pid = NewPatient();
            string group = Session.Unique("Fever group"), symptom = Session.Unique("High fever");
            // Insert gives the new row's id as text, which later SQL and cell matches use as it
            // is. The symptom's PROBABLE_RESULTS offer "Mild" and "Severe".
            var gid = Insert("insert into SymptomGroup (Name, DisplayOrder) values ('" + group + "', 0)");
            var sid = Insert("insert into Symptom (Name, symptgr_ID, DisplayOrder, PROBABLE_RESULTS) values ('" + symptom + "', " + gid + ", 1, 'Mild*Severe')");
            // The lists are reset after the inserts, so the new group and symptom appear in the
            // sections opened below.
            FreshMasterLists();
            Ui.Run(() =>
            {
                var c = NewVisit(pid, "Personal", out long id);
                var p = Ui.Field<PresentSymptomCnt>(Section<PresentationCtr>(c, "HandlePresentationClick", "_presentation"), "presentSymptomCnt1");
                var q = Ui.Field<quickentrycntr>(p, "quickEntry");
                // The quick entry takes the symptom by name, a period and a remark before its
                // save. The period is checked in the 'Symptom' row of VisitConcepts for this visit
                // and symptom.
                Pick(q.NameBox, symptom);
                q.Period.Text = "3 days";
                q.Remarks.Text = "Severe";
                Ui.Click(p, "HandleOnQuickSaveClick");
                Assert.Equal("3 days", Scalar("select Other_Period from VisitConcepts where Other_type='Symptom' and Consult_id=" + id + " and Other_id=" + sid));

                c = Reopen(pid, id);
                p = Ui.Field<PresentSymptomCnt>(Section<PresentationCtr>(c, "HandlePresentationClick", "_presentation"), "presentSymptomCnt1");
                // In the consultation reopened with EDIT, the group's node must be green. Showing
                // the group's symptoms must give the saved period and remark in the symptom's row.
                var node = p.TreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == group);
                Assert.Equal(Color.Green, node.ForeColor);
                Ui.Call(p, "ShowSymptoms", node.Tag, node);
                var row = p.ConceptTable.Rows.Cast<DataRow>().Single(r => r["Id"].ToString() == sid);
                Assert.Equal("3 days", row["Period"]);
                Assert.Equal("Severe", row["Remarks"]);
            });
        }

        [Fact]
        public void PresentationSystemicAndSkeletalEditsAreStoredAfterTheVisitIsOpenedWithEdit()
        {
            Session.Login();
            var pid = NewPatient();
            string group = Session.Unique("Pain group"), sign = Session.Unique("CVS");
            // Seeds one symptom in its group, the clinical sign 'S1 S2' under a sign group under a
            // main group, and a paired exam type with a 'Knee' joint. Their results lists offer
            // the values entered below.
            var sid = Insert("insert into Symptom (Name, symptgr_ID, DisplayOrder, PROBABLE_RESULTS) values ('" + Session.Unique("Joint pain") + "', "
                + Insert("insert into SymptomGroup (Name, DisplayOrder) values ('" + group + "', 0)") + ", 1, 'Mild*Severe')");
            var main = Insert("insert into ClinicalSignMainGr (Name) values ('" + Session.Unique("Systems") + "')");
            var gid = Insert("insert into ClinicalSignGr (Name, CliniSignMainGrId, DisplayOrder) values ('" + sign + "', " + main + ", 0)");
            var cid = Insert("insert into Clinicalsign (Name, ClinicalSignGroupId, Displayorder, IsInpair, Standardvalue) values ('S1 S2', " + gid + ", 1, 0, 'Heard*Muffled')");
            var et = Insert("insert into ExamType (Name, IsPair, IsRestrict, IsDeformity, CapRestrict, Capdeformity) values ('" + Session.Unique("Joints") + "', 1, 1, 1, 'Restrict', 'Deformity')");
            var joint = Insert("insert into ExamList (ExamTypeId, Exam_Desc, Inpair, Exam_Result) values (" + et + ", 'Knee', 1, 'Valgus*Varus')");
            FreshMasterLists();
            Ui.Run(() =>
            {
                var c = NewVisit(pid, "Personal", out long id);
                // Two passes over the same consultation: the first on the visit NEW made, the
                // second after the EDIT at the end of the first pass. The values differ per pass,
                // so each check proves the current pass saved. The period is open + 2 + " days",
                // with integer addition done before concatenation, giving "2 days" and then "3
                // days". The remark goes from Heard to Muffled and the deformity from Valgus to
                // Varus.
                for (int open = 0; open < 2; open++)
                {
                    var p = Ui.Field<PresentSymptomCnt>(Section<PresentationCtr>(c, "HandlePresentationClick", "_presentation"), "presentSymptomCnt1");
                    var node = p.TreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == group);
                    Ui.Call(p, "ShowSymptoms", node.Tag, node);
                    // These edits go through Enter, the grid's own edit path, rather than through
                    // a handler called by name.
                    Enter(p.eMedGrid.DataGridView, Cell(p.eMedGrid.DataGridView, sid, "Remarks "), "Severe");
                    Enter(p.eMedGrid.DataGridView, Cell(p.eMedGrid.DataGridView, sid, "Period"), open + 2 + " days");
                    Assert.Equal(open + 2 + " days", Scalar("select Other_Period from VisitConcepts where Other_type='Symptom' and Consult_id=" + id + " and Other_id=" + sid));

                    var exam = Section<ExaminationCtr>(c, "HandleExaminationClick", "_exam");
                    Ui.Field<TabControl>(exam, "tabControl1").SelectedIndex = 2;
                    var s = Ui.Field<SystemicCnt>(exam, "systemicCnt1");
                    // Sign groups are second-level nodes under the main groups, so the search
                    // flattens the children of each root.
                    node = s.TreeView.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == sign);
                    Ui.Call(s, "LoadClinicalSignGroup", node.Tag, node);
                    Enter(s.eMedGrid.DataGridView, Cell(s.eMedGrid.DataGridView, cid, "Clinical Remark "), open == 0 ? "Heard" : "Muffled");
                    Assert.Equal(open == 0 ? "Heard" : "Muffled", Scalar("select Other_remark from VisitConcepts where Other_type='Systemic' and Consult_id=" + id + " and Other_id=" + cid));

                    Ui.Field<TabControl>(exam, "tabControl1").SelectedIndex = 1;
                    var k = Ui.Field<Examination_Examination>(exam, "examination_Examination1");
                    // Exam type nodes are found by the Id of their ExamType tag rather than by
                    // their text.
                    node = k.TreeView.Nodes.Cast<TreeNode>().Single(n => ((VellaRio.eMedAppData.Classes.ExamType)n.Tag).Id == et);
                    // The tree's click handler is called with a made-up single left click on the
                    // node, and the joint grid is read after it.
                    Ui.Call(k, "HandleTreeNodeClick", k.TreeView, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
                    Enter(k.eMedGrid.DataGridView, Cell(k.eMedGrid.DataGridView, joint, "R-Deformity "), open == 0 ? "Valgus" : "Varus");
                    Assert.Equal(open == 0 ? "Valgus" : "Varus", Scalar("select Rdeformity from SkeletalMain where ConsultId=" + id + " and JointId=" + joint));

                    // EDIT on the same consultation starts the second pass.
                    Ui.Click(c, "HandlePreviousVisitsClick");
                    Select(c, id);
                    Ui.Click(Visits(c), "HandleEditClick");
                }
            });
        }

        [Fact]
        public void HistorySavesAnAilmentAndShowsItWhenTheVisitIsReopened()
        {
            Session.Login();
            var pid = NewPatient();
            string type = Session.Unique("Endocrine"), ailment = Session.Unique("Diabetes");
            // A disease type with one disease in it. The open delegate shows History and then
            // clicks the type's node, so the grid lists that type's diseases.
            var tid = Insert("insert into Diseasetype (Name) values ('" + type + "')");
            var did = Insert("insert into Disease (Name, DiseaseTypeId) values ('" + ailment + "', " + tid + ")");
            FreshMasterLists();
            Func<ConsultMainCtr, AilmentCnt> open = c =>
            {
                var a = Ui.Field<AilmentCnt>(Section<HistoryCtr>(c, "HandleHistoryClick", "_history"), "ailmentCnt1");
                var node = a.TreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == type);
                Ui.Call(a, "HandleOnNodeMouseClick", a.TreeView, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
                return a;
            };
            Ui.Run(() =>
            {
                var a = open(NewVisit(pid, "Personal", out long id));
                var grid = a.eMedGrid.DataGridView;
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.ToString() == did);
                // The cell is set directly, and then the control's own handler for that cell is
                // called, as an edit of it would do.
                row.Cells["Period"].Value = "5 years";
                Ui.Call(a, "HandleonCellTextChanged", grid, new DataGridViewCellEventArgs(grid.Columns["Period"].Index, row.Index));
                Assert.Equal("5 years", Scalar("select Other_Period from VisitConcepts where Other_type='Ailment' and Consult_id=" + id + " and Other_id=" + did));

                // Reopened with EDIT, the row must show "5 years" from the stored concept.
                var reopened = Reopen(pid, id);
                a = open(reopened);
                row = a.eMedGrid.DataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.ToString() == did);
                Assert.Equal("5 years", row.Cells["Period"].Value);

                // Obstetric history: a last period of today is saved.
                var history = Ui.Field<HistoryCtr>(reopened, "_history");
                Ui.Field<TabControl>(history, "tabControl1").SelectedTab = Ui.Field<TabPage>(history, "m_obsPage");
                var obs = Ui.Field<ObsCnt>(history, "obsCnt1");
                // With m_menstKnownCB unchecked and the date set to now, including the current
                // time, the save must not give a future-date message. Gynec must store today's
                // date.
                Ui.Field<CheckBox>(obs, "m_menstKnownCB").Checked = false;
                Ui.Field<DateTimePicker>(obs, "m_menstDate").Value = DateTime.Now;
                Ui.Click(obs, "HandleSaveClick");
                Assert.DoesNotContain("future", Ui.LastMessage);
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Scalar("select LastMensturalPeriod from Gynec where ConsultId=" + id)));
            });
        }

        [Fact]
        public void InvestigationSavesALabResultOfANewLabVisitAndShowsItWhenReopened()
        {
            Session.Login();
            var pid = NewPatient();
            string lab = Session.Unique("City Lab"), group = Session.Unique("Haematology");
            // The clinic list offers this establishment followed by the doctor's first and last
            // name in brackets, which is the text the dialog fill below picks.
            Insert("insert into MedicalPractioner (FirstName, Middlename, Lastname, ESTABLISHMENT) values ('Lab', '', 'Doctor', '" + lab + "')");
            var gid = Insert("insert into LabTestGroupMaster (Name, DisplayOrder) values ('" + group + "', -1000)");
            // The range is 12 to 16 g/dl. The result 10.5 entered later is below 12, so it must be
            // stored as abnormal and shown in red.
            var tid = Insert("insert into LabTestMaster (Name, LabtestGroupId, RangeFrom, RangeTo, Unit) values ('Haemoglobin', " + gid + ", 12, 16, 'g/dl')");
            Func<ConsultMainCtr, InvTestLabCnt> open = c =>
            {
                var l = Ui.Field<InvTestLabCnt>(Section<InvestigationCrt>(c, "HandleInvestigationClick", "_investigation"), "invTestLabCnt1");
                var node = l.TreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == group);
                l.TreeView.SelectedNode = node;
                Ui.Call(l, "ShowTests", node.Tag);
                return l;
            };
            Ui.Run(() =>
            {
                var c = NewVisit(pid, "Personal", out long id);
                var l = Ui.Field<InvTestLabCnt>(Section<InvestigationCrt>(c, "HandleInvestigationClick", "_investigation"), "invTestLabCnt1");
                // Armed before HandleAddClick, which opens AddPatientClinicTest and waits on it.
                // The fill picks the clinic and saves, and the click must then leave one clinic
                // row.
                OnDialog<AddPatientClinicTest>(f =>
                {
                    Pick(Ui.Field<ComboBox>(f, "m_clinicDD"), lab + " (Lab Doctor)");
                    Ui.Call(f, "HandleSaveClick", null, EventArgs.Empty);
                });
                Ui.Click(l, "HandleAddClick");
                Assert.Equal(1, l.PatientClinicGrid.DataGridView.Rows.Count);
                // Shows the investigation again with the group node selected and its tests listed.
                l = open(c);
                var grid = l.PatientTestEntryGrid.DataGridView;
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.ToString() == tid);
                row.Cells["Result"].Value = "10.5";
                // The cell is set and its handler called as an edit would do. PatientTest is
                // matched by TestMasterId alone, and "True" is how the bit column reads as text.
                Ui.Call(l, "HandleResultEdited", grid, new DataGridViewCellEventArgs(grid.Columns["Result"].Index, row.Index));
                Assert.Equal("10.5", Scalar("select ResultText from PatientTest where TestMasterId=" + tid));
                Assert.Equal("True", Scalar("select IsAbnormal from PatientTest where TestMasterId=" + tid));

                // After EDIT the stored result is shown, with its text in red because 10.5 lies
                // below RangeFrom 12.
                row = open(Reopen(pid, id)).PatientTestEntryGrid.DataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.ToString() == tid);
                Assert.Equal("10.5", row.Cells["Result"].Value);
                Assert.Equal(Color.Red, row.Cells["Result"].Style.ForeColor);
            });
        }

        [Fact]
        public void ConclusionSavesADiagnosisAndShowsItTickedWhenReopened()
        {
            Session.Login();
            var pid = NewPatient();
            string diagnosis = Session.Unique("Rheumatoid arthritis");
            // A three-level tree of group, subgroup and sub-subgroup, with the diagnosis below the
            // last level.
            var g = Insert("insert into DiagnosisGroup (Name, DisplayOrder) values ('" + Session.Unique("Joints") + "', -1000)");
            var sg = Insert("insert into DiagnosissubGr (Name, DiagnosisGroupId) values ('Inflammatory', " + g + ")");
            var ssg = Insert("insert into DiagnosisSubsubGr (Name, DiagnosisSubGroupId) values ('Polyarthritis', " + sg + ")");
            var did = Insert("insert into Diagnosis (Name, SubSubGroupId) values ('" + diagnosis + "', " + ssg + ")");
            FreshMasterLists();
            Func<ConsultMainCtr, DiagnosisCnt> open = c =>
            {
                var d = Ui.Field<DiagnosisCnt>(Section<ConclusionCtr>(c, "HandleConslusionClick", "_conclusion"), "diagnosisCnt1");
                // The wanted node is the third-level one whose tag is the seeded sub-subgroup,
                // found by Id. ShowNode then lists its diagnoses.
                var node = d.TreeView.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).SelectMany(n => n.Nodes.Cast<TreeNode>())
                    .Single(n => ((VellaRio.eMedAppData.Classes.DiagnosisSubsubGr)n.Tag).Id == ssg);
                Ui.Call(d, "ShowNode", node);
                return d;
            };
            Ui.Run(() =>
            {
                var d = open(NewVisit(pid, "Personal", out long id));
                var grid = d.eMedGrid.DataGridView;
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.ToString() == did);
                // Ticking the "X" cell and calling its handler must store a 'Diagnosis' row in
                // VisitConcepts; in the reopened visit, the row's X value must be true.
                row.Cells["X"].Value = true;
                Ui.Call(d, "HandleonCellTextChanged", grid, new DataGridViewCellEventArgs(grid.Columns["X"].Index, row.Index));
                Assert.NotNull(Scalar("select Id from VisitConcepts where Other_type='Diagnosis' and Consult_id=" + id + " and Other_id=" + did));

                row = open(Reopen(pid, id)).eMedGrid.DataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.ToString() == did);
                Assert.Equal(true, row.Cells["X"].Value);
            });
        }

        [Fact]
        public void ConclusionPrescribesADrugAndListsItWhenReopened()
        {
            Session.Login();
            var pid = NewPatient();
            string drug = Session.Unique("Methotrexate");
            // The strength text '7.5 mg, 10 mg' supplies the strength list from which "10 mg" is
            // picked, and 'OD' is the drug's own frequency, which the save is expected to store.
            var drugId = Insert("insert into Drug (Drug_Name, drug_brandname, drug_strength, drug_row, drug_frequency) values ('" + drug + "', 'Folitrax', '7.5 mg, 10 mg', 1, 'OD')");
            Func<ConsultMainCtr, DrugPrescriptionCtr> open = c =>
            {
                var con = Section<ConclusionCtr>(c, "HandleConslusionClick", "_conclusion");
                Ui.Field<TabControl>(con, "tabControl1").SelectedTab = Ui.Field<TabPage>(con, "m_prescriptionPage");
                Ui.Pump();
                return Ui.Field<DrugPrescriptionCtr>(con, "drugPrescriptionCtr1");
            };
            Ui.Run(() =>
            {
                var p = open(NewVisit(pid, "Personal", out long id));
                OnDialog<MedicationEntryFrm>(f =>
                {
                    // The drug is chosen by its key in the look-up editor. The strength is then
                    // picked from the list that choice fills, and the form's save is called with
                    // no sender.
                    Ui.Field<DevExpress.XtraEditors.SearchLookUpEdit>(f, "m_drugDD").EditValue = long.Parse(drugId);
                    Pick(Ui.Field<ComboBox>(f, "m_strengthCB"), "10 mg");
                    Ui.Call(f, "HandleSaveClick", null, EventArgs.Empty);
                });
                // The click opens MedicationEntryFrm and waits on it while OnDialog fills it.
                Ui.Click(p, "HandleAddMedicationClick");
                // SQL Server's '+' joins the strength (Other_Field1) and the frequency
                // (Other_Field4), so "10 mg|OD" checks both in one query.
                Assert.Equal("10 mg|OD", Scalar("select Other_Field1 + '|' + Other_Field4 from VisitConcepts where Other_type='Drug_Prescription' and Consult_id=" + id + " and Other_id=" + drugId));

                var rows = open(Reopen(pid, id)).eMedGrid.DataGridView.Rows.Cast<DataGridViewRow>();
                // Reopened, the prescription grid holds exactly one row, which names the drug by
                // its brand.
                Assert.Equal("Folitrax", rows.Single().Cells["Drug"].Value.ToString());
            });
        }

        [Fact]
        public void PrescriptionWithoutAFrequencyIsRefusedAndShowsOnlyTheChosenDrugsEffects()
        {
            Session.Login();
            var pid = NewPatient();
            // The first drug has no frequency and no adverse effects. The second has two effects,
            // 'Nausea' and 'Rash', which gives the 2 rows counted below.
            var drugId = Insert("insert into Drug (Drug_Name, drug_brandname, drug_strength, drug_row) values ('" + Session.Unique("Drug") + "', 'Brand', '5 mg', 1)");
            var warned = Insert("insert into Drug (Drug_Name, drug_brandname, drug_strength, drug_row, drug_adverseEffect) values ('" + Session.Unique("Drug") + "', 'Brand', '5 mg', 1, 'Nausea*Rash')");
            Ui.Run(() =>
            {
                NewVisit(pid, "Personal", out long id);
                // Shown on its own rather than as a dialog, so it stays open after the refused
                // saves and is closed at the end.
                var f = Ui.Show(new MedicationEntryFrm(id.ToString()) { ConceptType = "Drug_Prescription" });
                Ui.Click(f, "HandleSaveClick");
                Assert.Equal("Please select a drug", Ui.LastMessage);
                // Counts the rows of the adverse-effect grid's DataTable after each change of
                // drug.
                Func<int> effects = () => ((DataTable)Ui.Field<eMedGrid>(f, "m_adverseEffectGrid").DataGridView.DataSource).Rows.Count;
                Ui.Field<DevExpress.XtraEditors.SearchLookUpEdit>(f, "m_drugDD").EditValue = long.Parse(warned);
                Assert.Equal(2, effects());
                Ui.Field<DevExpress.XtraEditors.SearchLookUpEdit>(f, "m_drugDD").EditValue = long.Parse(drugId);
                Assert.Equal(0, effects()); // no effects of its own, so none of the drug before
                // The chosen drug has no frequency and none is entered, so this save is refused as
                // well and nothing at all is stored for the visit.
                Ui.Click(f, "HandleSaveClick");
                Assert.Equal("Please select/enter frequency", Ui.LastMessage);
                Assert.Null(Scalar("select Id from VisitConcepts where Consult_id=" + id));
                f.Close();
            });
        }

        [Fact]
        public void ConclusionSavesAFollowUpDateAndShowsItWhenReopened()
        {
            Session.Login();
            var pid = NewPatient();
            // Twenty days after today. A save of today itself must be refused first.
            var next = DateTime.Today.AddDays(20);
            Func<ConsultMainCtr, VisitFollowup> open = c =>
            {
                var con = Section<ConclusionCtr>(c, "HandleConslusionClick", "_conclusion");
                Ui.Field<TabControl>(con, "tabControl1").SelectedTab = Ui.Field<TabPage>(con, "m_followupPage");
                Ui.Pump();
                return Ui.Field<VisitFollowup>(con, "visitFollowup1");
            };
            Ui.Run(() =>
            {
                var f = open(NewVisit(pid, "Personal", out long id));
                var calendar = Ui.Field<EMedCalendarCtr>(f, "eMedCalendarCtr1");
                // Today is refused with a message and no date is stored. Only after the future
                // date is chosen does the save store it, as text that parses back to that date.
                calendar.SelectedDate = DateTime.Today;
                Ui.Click(f, "HandleSaveClick");
                Assert.Equal("Next appointment should be in future", Ui.LastMessage);
                Assert.Null(Visit(id).Consult_nextappointment);

                calendar.SelectedDate = next;
                Ui.Click(f, "HandleSaveClick");
                Assert.Equal(next, DateTime.Parse(Visit(id).Consult_nextappointment));

                // The reopened follow-up tab must show the stored date on its calendar.
                f = open(Reopen(pid, id));
                Assert.Equal(next, Ui.Field<EMedCalendarCtr>(f, "eMedCalendarCtr1").SelectedDate);
            });
        }

        [Fact]
        public void TreatmentKeepsTwoEntriesWhenTheGroupIsClickedAgainAndTheVisitEdited()
        {
            Session.Login();
            var pid = NewPatient();
            string group = Session.Unique("Physiotherapy");
            var gid = Insert("insert into TreatmentGroup (Name, DisplayOrder) values ('" + group + "', -1000)");
            // Two treatments get DisplayOrder 0 and 1 from their position, and their ids are
            // collected in that order.
            var ids = new[] { "Ultrasound", "Traction" }.Select((n, i) => Insert("insert into Treatment (Name, TreatmentGroupId, DisplayOrder) values ('" + n + "', " + gid + ", " + i + ")")).ToList();
            Func<ConsultMainCtr, TreatmentCnt> open = c =>
            {
                var con = Section<ConclusionCtr>(c, "HandleConslusionClick", "_conclusion");
                Ui.Field<TabControl>(con, "tabControl1").SelectedTab = Ui.Field<TabPage>(con, "m_treatmentPage");
                var t = Ui.Field<TreatmentCnt>(con, "treatmentCnt1");
                var node = t.TreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == group);
                Ui.Call(t, "HandleOnTreeNodeClick", t.TreeView, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
                return t;
            };
            // Each grid row's "Left Result" must read "Result <id>", following the order of ids.
            Action<TreatmentCnt> both = t => Assert.Equal(ids.Select(i => "Result " + i),
                t.eMedGrid.DataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Left Result"].Value.ToString()));
            Ui.Run(() =>
            {
                var c = NewVisit(pid, "Personal", out long id);
                // Two passes on the same consultation, each clicking the group again. On the
                // second pass, each row first holds the value saved on the first pass.
                for (int pass = 0; pass < 2; pass++)
                {
                    var t = open(c);
                    var grid = t.eMedGrid.DataGridView;
                    foreach (DataGridViewRow r in grid.Rows)
                        foreach (var v in new[] { "", "Result " + r.Cells["Id"].Value }) // cleared (a saved one is deleted), then entered
                        {
                            r.Cells["Left Result"].Value = v;
                            // Each value is set and the control's handler is called for that cell,
                            // as an edit would do.
                            Ui.Call(t, "HandleAfteredit", grid, new DataGridViewCellEventArgs(grid.Columns["Left Result"].Index, r.Index));
                        }
                    both(open(c));
                }
                // After two passes there must still be exactly two Treatment rows for the visit,
                // so re-entering a result adds no duplicate.
                Assert.Equal("2", Scalar("select count(*) from VisitConcepts where Other_type='Treatment' and Consult_id=" + id));
                // EDIT on the same consultation must then show both results again.
                Select(c, id);
                Ui.Click(Visits(c), "HandleEditClick");
                both(open(c));
            });
        }

        [Fact]
        public void ExaminationSavesGeneralVitalsAndTheNextVisitStartsFromThem()
        {
            Session.Login();
            var pid = NewPatient();
            Ui.Run(() =>
            {
                var c = NewVisit(pid, "Personal", out long id);
                var g = Ui.Field<ExaminationGeneralCnt>(Section<ExaminationCtr>(c, "HandleExaminationClick", "_exam"), "examinationGeneralCnt1");
                // Pulse 88, blood pressure 130 over 85, weight 64 and pallor "Mild" are saved
                // together; the save reports in the status line rather than in a message box.
                Ui.Field<NumericUpDown>(g, "m_pulseNB").Value = 88;
                Ui.Field<NumericUpDown>(g, "m_bpSysNB").Value = 130;
                Ui.Field<NumericUpDown>(g, "m_bpDiaNB").Value = 85;
                Ui.Field<NumericUpDown>(g, "m_weightNB").Value = 64;
                Pick(Ui.Field<ComboBox>(g, "m_pallorDD"), "Mild");
                Ui.Click(g, "HandleSaveButtonClick");
                Assert.Equal("Examination general details saved", Ui.Status);
                var v = Visit(id);
                Assert.Equal(new int?[] { 88, 130, 85 }, new[] { v.Pulse, v.SystolicBP, v.DiastolicBP });
                Assert.Equal(64m, v.Weight);

                // Reopened, the controls must show the saved pulse and pallor.
                g = Ui.Field<ExaminationGeneralCnt>(Section<ExaminationCtr>(Reopen(pid, id), "HandleExaminationClick", "_exam"), "examinationGeneralCnt1");
                Assert.Equal(88, Ui.Field<NumericUpDown>(g, "m_pulseNB").Value);
                Assert.Equal("Mild", Ui.Field<ComboBox>(g, "m_pallorDD").SelectedItem.ToString());

                // The next visit starts from the last visit's pulse, systolic pressure and weight,
                // so its weight is 64 and not the patient's 60 from NewPatient.
                NewVisit(pid, "Personal", out long next);
                Assert.Equal(new int?[] { 88, 130 }, new[] { Visit(next).Pulse, Visit(next).SystolicBP });
                Assert.Equal(64m, Visit(next).Weight);
            });
        }

        [Fact]
        public void RequisitionSavesALabTestAndShowsItTickedWhenReopened()
        {
            Session.Login();
            var pid = NewPatient();
            string group = Session.Unique("Biochemistry"), profile = Session.Unique("Lipid profile");
            var gid = Insert("insert into LabTestGroupMaster (Name, DisplayOrder) values ('" + group + "', -1000)");
            // The common name (the profile) ties the group to its test Cholesterol through
            // CommonId; labgroupid is written as quoted text.
            var cid = Insert("insert into CommonName (labtest_commonname, labgroupid) values ('" + profile + "', '" + gid + "')");
            Insert("insert into LabTestMaster (Name, LabtestGroupId, CommonId) values ('Cholesterol', " + gid + ", " + cid + ")");
            FreshMasterLists();
            Func<ConsultMainCtr, RequisitionLabTestCtr> open = c =>
            {
                var r = Ui.Field<RequisitionLabTestCtr>(Section<RequisitionFormCtr>(c, "HandleRequisitionClick", "_requisiton"), "requisitionLabTestCtr1");
                var node = r.TreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == group);
                r.TreeView.SelectedNode = node;
                // LoadTest fills EmedGrid1 with the group's common names, and column 2 of that
                // grid is the tick.
                r.LoadTest(node);
                return r;
            };
            Ui.Run(() =>
            {
                var r = open(NewVisit(pid, "Personal", out long id));
                var grid = r.EmedGrid1.DataGridView;
                var row = grid.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["Id"].Value.ToString() == cid);
                // Ticking and calling the handler must store a 'Requisition_LabTest' concept keyed
                // by the common name's id, and must list the profile's test in EmedGrid2.
                row.Cells[2].Value = true;
                Ui.Call(r, "HandleAfterCellEdit", grid, new DataGridViewCellEventArgs(2, row.Index));
                Assert.NotNull(Scalar("select Id from VisitConcepts where Other_type='Requisition_LabTest' and Consult_id=" + id + " and Other_id=" + cid));
                Assert.Equal("Cholesterol", r.EmedGrid2.DataGridView.Rows[0].Cells["Name"].Value);

                r = open(Reopen(pid, id));
                row = r.EmedGrid1.DataGridView.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["Id"].Value.ToString() == cid);
                // Reopened, the profile must be ticked and its group's node green.
                Assert.Equal(true, row.Cells[2].Value);
                Assert.Equal(Color.Green, r.TreeView.SelectedNode.ForeColor);
            });
        }

        [Fact]
        public void RequisitionImagingStoresTheRemarkOfATickedTest()
        {
            Session.Login();
            var pid = NewPatient();
            string group = Session.Unique("X-Ray");
            var gid = Insert("insert into ImagingGroup (Name, DisplayOrder, I_O) values ('" + group + "', -1000, 'I')");
            var tid = Insert("insert into Imaging (Name, ImagingGroupId) values ('Knee AP', " + gid + ")");
            FreshMasterLists();
            Ui.Run(() =>
            {
                var f = Section<RequisitionFormCtr>(NewVisit(pid, "Personal", out long id), "HandleRequisitionClick", "_requisiton");
                Ui.Field<TabControl>(f, "tabControl1").SelectedIndex = 1;
                var r = Ui.Field<RequisitionImageTestCtr>(f, "requisitionImageTestCtr1");
                r.TreeView.SelectedNode = r.TreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == group);
                r.LoadTest(r.TreeView.SelectedNode);
                var grid = r.EmedGrid1.DataGridView;
                var row = grid.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["Id"].Value.ToString() == tid);
                row.Cells[2].Value = true;
                // The tick is set once and the remark is then changed twice; after each change,
                // the visit's stored remark must equal the new one.
                foreach (var remark in new[] { "Left", "Left knee" })
                {
                    row.Cells["Remarks"].Value = remark;
                    Ui.Call(r, "HandleAfterCellEdit", grid, new DataGridViewCellEventArgs(grid.Columns["Remarks"].Index, row.Index));
                    Assert.Equal(remark, Scalar("select Other_remark from VisitConcepts where Other_type='Requisition_ImageTest' and Consult_id=" + id + " and Other_id=" + tid));
                }
            });
        }

        [Fact]
        public void MessageVisitShowsOnlyMessagesAndSavesTheQueryAndItsAnswer()
        {
            Session.Login();
            var pid = NewPatient();
            Ui.Run(() =>
            {
                // A "Message" visit shows the messages menu and hides presentation and
                // examination.
                var c = NewVisit(pid, "Message", out long id);
                Assert.True(Ui.Field<Control>(c, "m_messagesMenu").Visible);
                Assert.False(Ui.Field<Control>(c, "m_presentationMenu").Visible);
                Assert.False(Ui.Field<Control>(c, "m_examinationMenu").Visible);
                var m = Ui.Field<ConsultMessagesCnt>(Section<MessagingCnt>(c, "HandleMessageCLick", "_msgControl"), "consultMessagesCnt1");
                Ui.Field<TextBox>(m, "m_question1").Text = "Can I take the tablet after food?";
                // The first save stores the question; the second stores the answer together with
                // the answered tick.
                Ui.Click(m, "HandleSaveClick");
                Ui.Field<TextBox>(m, "m_answer1").Text = "Yes, after breakfast";
                Ui.Field<CheckBox>(m, "m_queryAnsweredCB").Checked = true;
                Ui.Click(m, "HandleSaveClick");
                using (var db = new eMedDBContext())
                {
                    // Single requires that both saves leave exactly one PendingQuery row for the
                    // visit, holding the question, the answered flag and an answer date.
                    var q = db.DB.PendingQueries.Single(i => i.VisitId == id);
                    Assert.Equal("Can I take the tablet after food?", q.Query1);
                    Assert.True(q.IsAnswered);
                    Assert.NotNull(q.AnswerDate);
                }
                // The next message visit starts with nothing ticked and is saved pending.
                NewVisit(pid, "Message", out long next, c);
                // The second message visit's control must start with the tick cleared and with the
                // answer and notes empty.
                m = Ui.Field<ConsultMessagesCnt>(Section<MessagingCnt>(c, "HandleMessageCLick", "_msgControl"), "consultMessagesCnt1");
                Assert.False(Ui.Field<CheckBox>(m, "m_queryAnsweredCB").Checked);
                Assert.Equal("", Ui.Field<TextBox>(m, "m_answer1").Text + Ui.Field<TextBox>(m, "m_notesTB").Text);
                Ui.Field<TextBox>(m, "m_question1").Text = "And the evening dose?";
                Ui.Click(m, "HandleSaveClick");
                // Saved without the tick, the query must read "False" as text.
                Assert.Equal("False", Scalar("select IsAnswered from PendingQuery where VisitId=" + next));

                c = Reopen(pid, id);
                // The reopened consultation is put on its Message tab through SetTab, and the
                // control must show the stored answer, the tick and the "Answered On :" label.
                c.SetTab(VisitTabs.Message);
                m = Ui.Field<ConsultMessagesCnt>(Ui.Field<MessagingCnt>(c, "_msgControl"), "consultMessagesCnt1");
                Assert.Equal("Yes, after breakfast", Ui.Field<TextBox>(m, "m_answer1").Text);
                Assert.True(Ui.Field<CheckBox>(m, "m_queryAnsweredCB").Checked);
                Assert.StartsWith("Answered On :", Ui.Field<Control>(m, "m_answeredOnLB").Text);
            });
        }

        [Fact]
        public void HeaderShowsTheCurrentVisitAndNoneAfterAnotherPatientsSearch()
        {
            Session.Login();
            var pid = NewPatient();
            var other = NewPatient();
            using (var db = new eMedDBContext())
            {
                db.DB.PatientMasters.Single(p => p.Id == other).p_dob = DateTime.Today.AddYears(-40).AddDays(1);
                db.Commit();
            }
            Ui.Run(() =>
            {
                var c = NewVisit(pid, "Personal", out long id);
                var header = Ui.Field<Control>(c, "m_currPatientHeader");
                // The header must end with the visit's consult number and today's date as
                // dd/MM/yyyy.
                Assert.EndsWith("Consult No. " + c.ConsultFile.Consult_No + " (" + DateTime.Today.ToString("dd/MM/yyyy") + ")", header.Text);
                // Setting another patient's master must drop the visit: no consult number in the
                // header, ConsultFile null, and the header shows that patient's age instead.
                c.PatientMaster = new PatientSearchHelper().GetPatientMaster(other.ToString());
                Assert.DoesNotContain("Consult No.", header.Text);
                Assert.Contains("Age : 39 years", header.Text); // the 40th birthday is tomorrow
                Assert.Null(c.ConsultFile);
            });
        }

        [Fact]
        public void PendingQueriesListsUnansweredMessagesOnlyAndOpensTheirVisit()
        {
            Session.Login();
            var pid = NewPatient();
            Ui.Run(() =>
            {
                var c = NewVisit(pid, "Message", out long id);
                var m = Ui.Field<ConsultMessagesCnt>(Section<MessagingCnt>(c, "HandleMessageCLick", "_msgControl"), "consultMessagesCnt1");
                Ui.Field<TextBox>(m, "m_question1").Text = "Rash after the new drug";
                // The question is saved without the answered tick, so the visit has a pending
                // query.
                Ui.Click(m, "HandleSaveClick");

                // The pending-queries list is shown and initialised, and the visit's row must have
                // its Patient cell in red.
                var q = Ui.Show(new VellaRio.eMedApp.Controls.Consult.Queries.QueryDisplayCtl());
                q.Init();
                var grid = Ui.Field<eMedGrid>(q, "eMedGrid1").DataGridView;
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["VisitId"].Value.ToString() == id.ToString());
                Assert.Equal(Color.Red, row.Cells["Patient"].Style.ForeColor);
                // Calling the selection handler for the row must show the patient query panel for
                // that visit.
                Ui.Call(q, "HandleOnMessageSelected", grid, new DataGridViewCellEventArgs(0, row.Index));
                var shown = Ui.Field<VellaRio.eMedApp.Controls.Consult.Queries.PatientQueryDisplay>(q, "patientQueryDisplay1");
                Assert.True(shown.Visible);
                Assert.Equal(id, shown.VisitId);

                Ui.Field<TextBox>(m, "m_answer1").Text = "Stop it and come in";
                Ui.Field<CheckBox>(m, "m_queryAnsweredCB").Checked = true;
                Ui.Click(m, "HandleSaveClick");
                // Once the query is answered, ticked and saved in the consultation, its row must
                // be gone from the same list grid, with no second Init of the list.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["VisitId"].Value.ToString() == id.ToString());
            });
        }
    }
}
