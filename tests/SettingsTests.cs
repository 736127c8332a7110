/*
 * Exercises the settings and maintenance screens by building each form, filling its private
 * controls, calling its handlers, and then checking Ui.LastMessage, grid rows and database rows.
 * Each database check opens its own eMedDBContext, so it sees what the form committed rather than
 * anything cached in the form. Modal dialogs are reached through WithDialog, which polls for the
 * dialog from a timer while the opening call blocks. Tests that overwrite shared configuration
 * rows run inside KeepConfig, which puts those rows back afterwards. The static _main is built by
 * the first theme run and reused by any later run in the same process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Forms;
using VellaRio.eMedApp.Forms.Maintenance;
using VellaRio.eMedApp.Forms.Master;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedApp.Forms.Reports;
using VellaRio.eMedApp.Forms.Translations;
using VellaRio.eMedApp.Forms.UserManagement;
using VellaRio.eMedApp.Forms.UtilForm;
using VellaRio.eMedApp.Master;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using Xunit;

namespace VellaRio.eMed.Tests
{
    /// <summary>
    /// Settings and maintenance (jobs 4 and 121-133): users, backup and restore, logs, application settings,
    /// uploads, theme, settings panel, report preferences, translations, SMS and follow-up settings, languages.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>MainForm as the program builds it; kept referenced, since its finalizer would clean shared folders.</summary>
        static MainForm _main;

        /// <summary>Runs open (which shows a modal dialog of type T), acts on the dialog once it is up, then closes it.</summary>
        static void WithDialog<T>(Action open, Action<T> act) where T : Form
        {
            // An exception thrown by act is caught inside the Tick handler and held here. It is
            // rethrown only after open has returned, so a failed assertion reaches the caller once
            // the dialog is closed.
            Exception error = null;
            // Stays false if no visible T ever appears, so the final Assert names the dialog type
            // that never showed.
            bool seen = false;
            // A Windows Forms Timer raises Tick on the thread's message loop. It keeps firing
            // while open blocks in a modal loop, which pumps messages, and polls about twenty
            // times a second at 50 ms.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only a visible instance counts, so a T that is created but not yet shown is
                    // skipped until a later tick.
                    var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    // The timer stops before act runs, so a slow act or a second visible T cannot
                    // start act a second time.
                    timer.Stop();
                    seen = true;
                    try { act(f); } catch (Exception ex) { error = ex; }
                    // Close runs whether act passed or threw. It ends the modal loop so open can
                    // return; without it, open would stay blocked.
                    f.Close();
                };
                timer.Start();
                // The timer is started first, so the ticks are already queued by the time open
                // enters the dialog's message loop.
                open();
            }
            if (error != null) throw error;
            Assert.True(seen, typeof(T).Name + " was not shown");
        }

        /// <summary>A separate session, so that logging other users in leaves the tests' admin session alone.</summary>
        static eMedContext NewContext()
        {
            // The true argument lets Activator use a non-public parameterless constructor of
            // eMedContext.
            return (eMedContext)Activator.CreateInstance(typeof(eMedContext), true);
        }

        /// <summary>Runs body and then puts the named SyreToConfiguration rows back as they were, for the tests that read them.</summary>
        static void KeepConfig(Action body, params string[] names)
        {
            // Maps each requested name to the Value it has now; a name with no row stays absent.
            // GroupBy with First keeps one value per name, so duplicate names don't make
            // ToDictionary throw.
            Dictionary<string, string> before;
            using (var db = new eMedDBContext())
                before = db.DB.SyreToConfigurations.Where(c => names.Contains(c.Name)).ToList().GroupBy(c => c.Name).ToDictionary(g => g.Key, g => g.First().Value);
            // The restore sits in finally, so it also runs when body fails an assertion and later
            // tests still read the earlier values.
            try { body(); }
            finally
            {
                using (var db = new eMedDBContext())
                {
                    // A row whose name existed before gets its old value back. A row whose name
                    // had no entry was created by body and is removed. For example, if SENDER_ID
                    // did not exist, the row SmsConfiguration saved is deleted.
                    foreach (var row in db.DB.SyreToConfigurations.Where(c => names.Contains(c.Name)).ToList())
                        if (before.ContainsKey(row.Name)) row.Value = before[row.Name];
                        else db.DB.SyreToConfigurations.Remove(row);
                    // One Commit writes every restore and removal together.
                    db.Commit();
                }
            }
        }

        /// <summary>
        /// Inserts a minimal patient and returns its Id. The code is passed out because the forms
        /// look patients up by it.
        /// </summary>
        static long NewPatient(out string code)
        {
            // Ticks modulo 1000000000 leave at most nine digits, and ToString drops leading zeros.
            // For example, ticks ending in 000123456 give "123456".
            code = (DateTime.Now.Ticks % 1000000000).ToString();
            using (var db = new eMedDBContext())
            {
                var p = new PatientMaster { p_Code = code, p_title = 2, p_firstName = "Set" + code, p_middlename = "", p_lastname = "Shah", p_sex = "F", CreatedOn = DateTime.Now };
                db.DB.PatientMasters.Add(p);
                db.Commit();
                // Id is read after Commit, once the new row has been saved.
                return p.Id;
            }
        }

        /// <summary>
        /// Writes a real 40 by 30 image so the upload handlers get a file they can read. The
        /// content is always JPEG, whatever ext names the file.
        /// </summary>
        static string TempFile(string ext)
        {
            string path = Path.Combine(Path.GetTempPath(), Session.Unique("upload") + ext);
            using (var bmp = new Bitmap(40, 30)) bmp.Save(path, ImageFormat.Jpeg);
            return path;
        }

        [Fact]
        public void ManageUsersCreatesAUserWhoCanLogInUntilDisabled()
        {
            // The tests' admin session is logged in before the form is built.
            Session.Login();
            Ui.Run(() =>
            {
                // The user editor, manageusersCtr, sits inside CreateUserCtr on the shown
                // UserManagement form. Both are taken from that form's fields.
                var users = Ui.Field<CreateUserCtr>(Ui.Show(new UserManagement()), "createUserCtr1");
                var edit = Ui.Field<manageusersCtr>(users, "manageusersCtr1");
                string name = Session.Unique("Doc");
                Ui.Field<Control>(edit, "m_NameTB").Text = "Dr " + name;
                Ui.Field<Control>(edit, "m_UsernameTB").Text = name;
                Ui.Field<Control>(edit, "m_PasswordTB").Text = "pw1";
                ((CheckBox)edit.Controls.Find("m_RoleCheckbox2", true)[0]).Checked = true;
                var facilities = Ui.Field<CheckedListBox>(edit, "m_facilityCB");
                // The index of the FacilityMaster with Id 1 is looked up, so ticking it does not
                // depend on the order of the list.
                facilities.SetItemChecked(facilities.Items.Cast<FacilityMaster>().ToList().FindIndex(f => f.Id == 1), true);
                Ui.Click(users, "m_SaveBT_Click");
                // No message means the save went through. UserId back at 0 and an empty name show
                // the editor was reset for a fresh entry.
                Assert.Equal("", Ui.LastMessage);
                Assert.Equal(0, edit.UserId);
                Assert.Equal("", Ui.Field<Control>(edit, "m_NameTB").Text);
                // A second user is saved from the reset editor, to show the editor accepts another
                // new user after a save.
                string next = Session.Unique("Nurse");
                Ui.Field<Control>(edit, "m_NameTB").Text = next;
                Ui.Field<Control>(edit, "m_UsernameTB").Text = next;
                Ui.Field<Control>(edit, "m_PasswordTB").Text = "pw2";
                Ui.Click(users, "m_SaveBT_Click");
                using (var db = new eMedDBContext())
                {
                    // The seeded administrator must still have its name, username, password and
                    // two roles, so neither save touched user 1. The second user gets an Id above
                    // 1.
                    Assert.True(db.DB.SyreToUsers.Any(u => u.Id == 1 && u.Name == "Administrator" && u.Username == "admin" && u.Password == "admin"));
                    Assert.Equal(2, db.DB.UserRoles.Count(r => r.UserId == 1));
                    Assert.True(db.DB.SyreToUsers.Any(u => u.Name == next && u.Id > 1));
                }

                // The login runs in a separate context and uses the username in lower case, while
                // the saved username kept its original case. It succeeds, so username matching
                // ignores case here.
                var session = NewContext();
                SyreToLoginFrm.Login(session, name.ToLower(), "pw1");
                Assert.Equal("Dr " + name, session.SyreToUser.Name);
                // Role 2 and facility 1 come from the role checkbox and the facility ticked before
                // the first save.
                Assert.Equal(new List<int> { 2 }, session.UserRoles);
                Assert.Equal(1, session.Facility.Id);

                // The search text narrows the grid to this one user, which is why Single below
                // finds exactly one row.
                Ui.Field<Control>(users, "m_searchTB").Text = name.ToLower();
                var grid = Ui.Field<eMedGrid>(users, "eMedGrid1").DataGridView;
                grid.Rows.Cast<DataGridViewRow>().Single().Selected = true;
                // The delete empties the grid, yet a later login still finds the account and is
                // refused with the disabled message.
                Ui.Click(users, "m_deleteBT_Click");
                Assert.Equal(0, grid.Rows.Count);
                var e = Assert.ThrowsAny<Exception>(() => SyreToLoginFrm.Login(NewContext(), name.ToLower(), "pw1"));
                Assert.Equal("This user is disabled.", e.Message);
            });
        }

        [Fact]
        public void FacilitiesTabLoadsTheSeededClinicWithItsAddressContactAndPhysicians()
        {
            Ui.Run(() =>
            {
                var form = Ui.Show(new UserManagement());
                // Facility data is loaded through the refresh handler before the facility tab is
                // selected. The values checked are those of the seeded facility 1.
                Ui.Click(form, "HandleRefreshFacilityClick");
                Ui.Field<TabControl>(form, "tabControl1").SelectedTab = Ui.Field<TabPage>(form, "m_facilityTab");
                Assert.Equal("", Ui.LastMessage);
                var fac = Ui.Field<FacilityManagementCtr>(form, "facilityManagementCtr1");
                Assert.Equal("Main Clinic", Ui.Field<Control>(fac, "m_facNameTB").Text);
                Assert.Equal("1 Station Road", Ui.Field<Control>(Ui.Field<Control>(fac, "addressCnt1"), "m_address1TB").Text);
                Assert.Equal("22001234", Ui.Field<Control>(Ui.Field<Control>(fac, "personContactCnt1"), "m_offPhone1").Text);
                // Combo items are compared by ToString, which matches the text the physician list
                // shows.
                Assert.Contains("Administrator", Ui.Field<ComboBox>(Ui.Field<Control>(fac, "facPhysicianCtrl1"), "m_phyDD1").Items.Cast<object>().Select(o => o.ToString()));
            });
        }

        [Fact]
        public void ManageUsersRefusesAMissingNameAndATakenUserName()
        {
            Ui.Run(() =>
            {
                var users = Ui.Field<CreateUserCtr>(Ui.Show(new UserManagement()), "createUserCtr1");
                var edit = Ui.Field<manageusersCtr>(users, "manageusersCtr1");
                // Name is left empty, so the first save is refused on the name check before
                // anything else.
                Ui.Field<Control>(edit, "m_UsernameTB").Text = "nobody";
                Ui.Field<Control>(edit, "m_PasswordTB").Text = "pw";
                Ui.Click(users, "m_SaveBT_Click");
                Assert.Equal("Please input Name", Ui.LastMessage);
                Ui.Field<Control>(edit, "m_NameTB").Text = "Another admin";
                // "ADMIN" differs from the seeded "admin" only by case. The refusal shows the
                // taken-name check ignores case.
                Ui.Field<Control>(edit, "m_UsernameTB").Text = "ADMIN";
                Ui.Click(users, "m_SaveBT_Click");
                Assert.Equal("This username is already taken", Ui.LastMessage);
                // Neither refused save wrote a user.
                using (var db = new eMedDBContext())
                    Assert.False(db.DB.SyreToUsers.Any(u => u.Name == "Another admin" || u.Username == "nobody"));
            });
        }

        [Fact]
        public void BackupFormOffersBackupAndRestoreFormListsTheServersBackups()
        {
            var context = Session.Login();
            string id = Guid.NewGuid().ToString();
            // A backup is made directly through the service client under a fresh Guid, so the
            // restore list must contain a known file.
            ServiceHelper.GetAuthClient().CreateBackup(context.UserModel, id);
            var status = ServiceHelper.GetAuthClient().GetBackupStatus(context.UserModel, id);
            // The for statement's step sleeps 100 ms after each poll. Up to 100 polls wait about
            // 10 seconds, stopping early once IsPermanent is true.
            for (int i = 0; i < 100 && !status.IsPermanent; i++, System.Threading.Thread.Sleep(100))
                status = ServiceHelper.GetAuthClient().GetBackupStatus(context.UserModel, id);
            // status.Message becomes the failure text if the backup did not succeed.
            Assert.True(status.IsSuccess, status.Message);
            Ui.Run(() =>
            {
                // With true, BackupFrm shows the backup button, hides the file list and disables
                // download.
                var backup = Ui.Show(new BackupFrm(true));
                Assert.True(Ui.Field<Control>(backup, "m_backupBT").Visible);
                Assert.False(Ui.Field<Control>(backup, "m_backuplist").Visible);
                Assert.False(Ui.Field<Control>(backup, "m_downloadBT").Enabled);
                backup.Close();

                // With false, BackupFrm becomes the restore screen, and its list starts with a
                // placeholder item.
                var restore = Ui.Show(new BackupFrm(false));
                Assert.Equal("Restore Syreto", restore.Text);
                var list = Ui.Field<ComboBox>(restore, "m_backuplist");
                Assert.Equal("--select backup file --", list.Items[0].ToString());
                // Only the file name part of status.FileName is compared with the option names.
                Assert.Contains(Path.GetFileName(status.FileName), list.Items.Cast<Option>().Select(o => o.Name));
                Assert.True(Ui.Field<Control>(restore, "m_createrestorebt").Enabled);
                restore.Close();
            });
            // Online, a server lookup that fails is logged and the form stays open.
            string root = context.RootAddress;
            try
            {
                // Points the context at a root whose server lookup cannot succeed, so the form
                // must log the failure.
                context.RootAddress = "http://127.0.0.1:1/vellario.com/";
                BackupFrm online = null;
                string log = "";
                // Show returns before the lookup ends, so the log box is polled afterwards, up to
                // 50 times 100 ms.
                Ui.Run(() => online = Ui.Show(new BackupFrm(true)));
                for (int i = 0; i < 50 && log == ""; i++, System.Threading.Thread.Sleep(100))
                    Ui.Run(() => log = Ui.Field<TextBox>(online, "kryptonTextBox1").Text);
                Ui.Run(() => online.Close());
                Assert.Contains("error loading servers", log);
            }
            finally { context.RootAddress = root; }
            // The backup button's thread reaches the form only through Invoke.
            bool check = Control.CheckForIllegalCrossThreadCalls;
            // With this flag true, a control touched from another thread throws, so the click
            // below fails unless the backup thread uses Invoke.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                BackupFrm shown = null;
                bool done = false;
                // shown is assigned in the same expression that clicks it, so the poll below can
                // read the same form.
                Ui.Run(() => Ui.Click(shown = Ui.Show(new BackupFrm(true)), "HandleCreateBackup"));
                // The backup button is enabled again once the backup ends. Up to 200 polls of 100
                // ms allow about 20 seconds.
                for (int i = 0; i < 200 && !done; i++, System.Threading.Thread.Sleep(100))
                    Ui.Run(() => done = Ui.Field<Control>(shown, "m_backupBT").Enabled);
                Ui.Run(() => { Assert.Contains("Backup status: True", Ui.Field<TextBox>(shown, "kryptonTextBox1").Text); shown.Close(); });
            }
            finally { Control.CheckForIllegalCrossThreadCalls = check; }
        }

        [Fact]
        public void ErrorLogsShowALoggedEntryOfThisMachine()
        {
            Session.Login();
            string msg = Session.Unique("report opened ");
            // A unique message lets the new entry be picked out among older log rows.
            LogHelper.AddLog(msg);
            Ui.Run(() =>
            {
                var logs = Ui.Show(new ErrorLogs());
                Ui.Click(logs, "HandleLoadClick");
                var rows = Ui.Field<eMedGrid>(logs, "eMedGrid1").DataGridView.Rows.Cast<DataGridViewRow>();
                // The row's User is admin because Session.Login logged the session in before
                // AddLog.
                Assert.Contains(rows, r => (string)r.Cells["Message"].Value == msg && (string)r.Cells["User"].Value == "admin");
                // A single space counts as no machine name, so loading is refused with a message.
                Ui.Field<Control>(logs, "m_machineTB").Text = " ";
                Ui.Click(logs, "HandleLoadClick");
                Assert.Equal("Please enter machine name", Ui.LastMessage);
                logs.Close();
            });
        }

        [Fact]
        public void ApplicationSettingsSaveASettingAndRefuseAnEmptyOrTakenName()
        {
            Ui.Run(() =>
            {
                var form = Ui.Show(new ApplicationSettingForm());
                string name = Session.Unique("SETTING_");
                Ui.Field<Control>(form, "m_nameTB").Text = name;
                Ui.Field<Control>(form, "m_valueTB").Text = "42";
                Ui.Click(form, "HandleSaveClick");
                // An empty message means the setting saved; the grid rows are bound to
                // SyreToConfiguration items.
                Assert.Equal("", Ui.LastMessage);
                Assert.Contains(Ui.Field<eMedGrid>(form, "eMedGrid1").DataGridView.Rows.Cast<DataGridViewRow>(), r => (r.DataBoundItem as SyreToConfiguration).Name == name);
                // A name of only spaces is refused like an empty one.
                Ui.Field<Control>(form, "m_nameTB").Text = "  ";
                Ui.Click(form, "HandleSaveClick");
                Assert.Equal("Please enter setting name", Ui.LastMessage);
                // The same name in lower case is refused, so the duplicate check ignores case.
                Ui.Field<Control>(form, "m_nameTB").Text = name.ToLower();
                Ui.Click(form, "HandleSaveClick");
                Assert.Equal("A setting with this name already exists", Ui.LastMessage);
                using (var db = new eMedDBContext())
                    Assert.Equal("42", db.DB.SyreToConfigurations.Single(c => c.Name.ToLower() == name.ToLower()).Value);
                form.Close();
            });
        }

        [Fact]
        public void UploadPatientPhotoStoresThePrimaryPhotoOfTheChosenPatient()
        {
            Session.Login();
            long patientId = NewPatient(out string code);
            Ui.Run(() =>
            {
                var form = Ui.Show(new UploadPhotoForm());
                // The file is set before any patient is chosen, so the first click fails on the
                // patient check alone.
                Ui.Field<Control>(form, "m_fileNameTB").Text = TempFile(".jpg");
                Ui.Click(form, "HandleUploadClick");
                Assert.Equal("Please select a patient", Ui.LastMessage);
                // A helper from ReportTests selects the new patient by its code.
                ReportTests.PickPatient(form, code);
                Ui.Click(form, "HandleUploadClick");
                Assert.Equal("Photo uploaded", Ui.LastMessage);
                using (var db = new eMedDBContext())
                    Assert.True(db.DB.PatientMedias.Single(m => m.PatientId == patientId).IsPrimary);
                form.Close();
            });
        }

        [Fact]
        public void UploadNotesStoresTheNamedNotesOfTheChosenPatient()
        {
            Session.Login();
            long patientId = NewPatient(out string code);
            Ui.Run(() =>
            {
                var form = Ui.Show(new UploadNotesFrm());
                ReportTests.PickPatient(form, code);
                Ui.Field<Control>(form, "m_fileNameTB").Text = TempFile(".jpg");
                Ui.Field<Control>(form, "m_nameTB").Text = "Discharge summary";
                Ui.Click(form, "HandleUploadClick");
                Assert.Equal("Notes uploaded", Ui.LastMessage);
                using (var db = new eMedDBContext())
                {
                    var media = db.DB.PatientMedias.Single(m => m.PatientId == patientId);
                    // The notes are stored under the HAND_NOTES group with the name typed in.
                    Assert.Equal("HAND_NOTES", media.MediaGroup);
                    Assert.Equal("Discharge summary", media.Name);
                }
                // The grid lists the chosen patient's notes, here the single upload.
                Assert.Equal(1, Ui.Field<eMedGrid>(form, "eMedGrid1").DataGridView.Rows.Count);
                form.Close();
            });
        }

        [Fact]
        public void ApplicationThemeSetsTheMainWindowsPaletteAndItsColoursAndResetsThem()
        {
            Ui.Run(() =>
            {
                // MainForm is built once and kept in _main, and later runs reuse it.
                _main = _main ?? new MainForm();
                var start = _main.KryptonManager().GlobalPaletteMode;
                // other is always different from start, so applying it must change the palette.
                // For example, a start of SparkleBlue gives Office2010Black.
                var other = start == PaletteModeManager.SparkleBlue ? PaletteModeManager.Office2010Black : PaletteModeManager.SparkleBlue;
                // The theme screen opens as a dialog from the main window's handler, so it is
                // reached through WithDialog.
                WithDialog<ApplicationTheme>(() => Ui.Click(_main, "HandleAppThemeClicked"), theme =>
                {
                    var panel = Ui.Field<KryptonPanel>(theme, "kryptonPanel1");
                    // The panel colour is recorded before the change. Apply must alter it, and
                    // reset must bring it back along with the palette mode.
                    var back = panel.BackColor;
                    Ui.Field<ComboBox>(theme, "m_themeCB").SelectedItem = other;
                    Ui.Click(theme, "HandleApplyClick");
                    Assert.Equal(other, _main.KryptonManager().GlobalPaletteMode);
                    Assert.NotEqual(back, panel.BackColor);
                    Ui.Click(theme, "HandleResetClick");
                    Assert.Equal(start, _main.KryptonManager().GlobalPaletteMode);
                    Assert.Equal(back, panel.BackColor);
                });
            });
        }

        [Fact]
        public void SettingsPanelTilesOpenTheirMasters()
        {
            Session.Login();
            Ui.Run(() =>
            {
                var panel = Ui.Show(new masterctr());
                // The tiles are the direct MasterTile children of m_tilePanel, which Find locates
                // anywhere in the panel.
                var tiles = panel.Controls.Find("m_tilePanel", true)[0].Controls.OfType<MasterTile>().ToList();
                // The Title tile opens TitleMasterForm as a dialog. Its grid must hold a cell with
                // the value "Mr.".
                WithDialog<TitleMasterForm>(() => Ui.Call(panel, "HandleTileClick", tiles.Single(t => t.Header == "Title"), EventArgs.Empty),
                    f => Assert.Contains(f.eMedGrid.DataGridView.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => "Mr.".Equals(c.Value))));
                // The Disease Types tile opens no dialog. It loads a DiseaseCtr as the first
                // control of the content panel.
                Ui.Call(panel, "HandleTileClick", tiles.Single(t => t.Header == "Disease Types"), EventArgs.Empty);
                Assert.IsType<VellaRio.eMedApp.Controls.Master.DiseaseCtr>(Ui.Field<Control>(panel, "m_contentPanel").Controls[0]);
            });
        }

        [Fact]
        public void ReportPreferencesSaveThePaperSizeAndLanguageOfAPhysician()
        {
            long userId;
            using (var db = new eMedDBContext())
            {
                // A new physician is created, so no preference rows exist for it before the save.
                var user = new SyreToUser { Name = Session.Unique("Pref doctor "), Username = Session.Unique("pref"), Password = "x" };
                db.DB.SyreToUsers.Add(user);
                // SaveChanges runs first so user.Id holds the saved value when the
                // FacilityPhysician link is added. Commit then writes the link.
                db.DB.SaveChanges();
                db.DB.FacilityPhysicians.Add(new FacilityPhysician { FacilityId = 1, PhysicianUserId = user.Id });
                db.Commit();
                userId = user.Id;
            }
            Ui.Run(() =>
            {
                var screen = Ui.Show(new ReportPreferenceCnt());
                // Init runs after Show, which fills the facility list used below.
                screen.Init();
                var facilities = Ui.Field<FacilityListCnt>(screen, "facilityListCnt1");
                var facRow = Ui.Field<eMedGrid>(facilities, "eMedGrid1").DataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["id"].Value.ToString() == "1");
                // The handler is called with column 1 and the row's index, as a click would be,
                // choosing facility 1 and loading its physicians.
                Ui.Call(facilities, "DataGridView_CellClick", null, new DataGridViewCellEventArgs(1, facRow.Index));
                var physicians = Ui.Field<FacilityPhysicianCtrl>(screen, "facilityPhysicianCtrl1");
                var row = Ui.Field<eMedGrid>(physicians, "eMedGrid1").DataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["id"].Value.ToString() == userId.ToString());
                // The same call on the physician grid selects the new physician, whose preferences
                // the save writes.
                Ui.Call(physicians, "DataGridView_CellClick", null, new DataGridViewCellEventArgs(1, row.Index));
                var pref = Ui.Field<rptpref>(screen, "rptpref1");
                // The paper size is saved against the PRESCRIPTION report for the selected
                // facility and physician.
                Ui.Field<ComboBox>(pref, "m_reportDD").SelectedItem = "PRESCRIPTION";
                Ui.Field<ComboBox>(pref, "m_paperDD").Text = "A5";
                Ui.Click(pref, "HandleSaveClick");
                Assert.Equal("Saved", Ui.LastMessage);
                var language = Ui.Field<PrescriptionPrefCtr>(pref, "prescriptionPrefCtr1");
                // The Hindi option is chosen and saved through the language control's own save
                // handler.
                Ui.Field<RadioButton>(language, "m_hindiCB").Checked = true;
                Ui.Click(language, "HandleSaveClick");
                using (var db = new eMedDBContext())
                {
                    // The report Id is looked up by name rather than written as a fixed number.
                    int reportId = db.DB.SyreToReports.Single(r => r.Name == "PRESCRIPTION").Id;
                    var rows = db.DB.SyreToReportPreferences.Where(p => p.PhysicianUserId == userId && p.FacilityId == 1).ToList();
                    Assert.Equal("A5", rows.Single(p => p.Name == "PAPER_SIZE" && p.ReportId == reportId).Value);
                    Assert.Equal("HINDI", rows.Single(p => p.Name == "REPORT_LANGUAGE" && p.ReportId == 2).Value);
                }
            });
        }

        [Fact]
        public void TranslationEditsAWordThatReportsThenTranslate()
        {
            Ui.Run(() =>
            {
                var screen = Ui.Show(new TranslationManageCtr());
                // Init runs after Show, which fills the language list and the grid.
                screen.Init();
                string word = Session.Unique("fever");
                Ui.Field<Control>(screen, "m_wordTB").Text = word;
                Ui.Field<Control>(screen, "m_translationTB").Text = "bukhar";
                Ui.Field<ComboBox>(screen, "m_languageCB").Text = "HINDI";
                // An empty message means the new word and its translation saved.
                Ui.Click(screen, "HandleSaveClick");
                Assert.Equal("", Ui.LastMessage);
                var grid = Ui.Field<eMedGrid>(screen, "eMedGrid1").DataGridView;
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (r.DataBoundItem as WordTranslation).Word == word);
                // Clicking the row loads the word into the editor, so the next save changes it
                // rather than adding another.
                Ui.Call(screen, "HandleCellClick", null, new DataGridViewCellEventArgs(0, row.Index));
                Ui.Field<Control>(screen, "m_translationTB").Text = "jwar";
                Ui.Click(screen, "HandleSaveClick");
                using (var db = new eMedDBContext())
                    Assert.Equal("jwar", db.DB.WordTranslations.Single(t => t.Word == word).Translation);
                Ui.Field<ComboBox>(screen, "m_languageCB").Text = "HINDI";
                // The sentence is the word with an s appended. The expected result is the stored
                // translation alone.
                Ui.Field<Control>(screen, "m_sentenceTB").Text = word + "s";
                Ui.Click(screen, "HandleTryClick");
                Assert.Equal("jwar", Ui.Field<Control>(screen, "m_resultTB").Text);
            });
        }

        [Fact]
        public void SmsConfigurationSavesItsRowsAndShowsThemAgain()
        {
            // The names after the body are the configuration rows that KeepConfig restores when
            // the body ends.
            KeepConfig(() => Ui.Run(() =>
            {
                var form = Ui.Show(new SmsConfiguration());
                string sender = Session.Unique("CLINIC");
                Ui.Field<Control>(form, "m_senderIdTB").Text = sender;
                Ui.Field<Control>(form, "m_smsTemplateTB").Text = "Dear {0}, your appointment is on {1}";
                Ui.Field<Control>(form, "m_userNameTB").Text = "smsuser";
                Ui.Field<Control>(form, "m_passwordTB").Text = "smspw";
                Ui.Field<CheckBox>(form, "m_enableMsgCB").Checked = true;
                Ui.Click(form, "HandleOnSaveClick");
                Assert.Equal("SMS Configuration Saved", Ui.LastMessage);
                form.Close();
                using (var db = new eMedDBContext())
                {
                    var rows = db.DB.SyreToConfigurations.ToList();
                    Assert.Equal(sender, rows.Single(c => c.Name == "SENDER_ID").Value);
                    // The ticked messaging box is stored as "1".
                    Assert.Equal("1", rows.Single(c => c.Name == "IsMESSAGING_ENABLED").Value);
                }
                // A new SmsConfiguration instance reads the saved rows back into its fields.
                var again = Ui.Show(new SmsConfiguration());
                Assert.Equal(sender, Ui.Field<Control>(again, "m_senderIdTB").Text);
                Assert.Equal("smsuser", Ui.Field<Control>(again, "m_userNameTB").Text);
                again.Close();
            }), "SENDER_ID", "SMS_TEMPLATE", "USER_NAME", "USER_PASSWORD", "IsMESSAGING_ENABLED");
        }

        [Fact]
        public void FollowupPreferenceSavesAndRefusesAValidityShorterThanTheInterval()
        {
            KeepConfig(() => Ui.Run(() =>
            {
                var form = Ui.Show(new FollowupPreference());
                // The appointment type is set through SelectedValue and stored as "2" below.
                Ui.Field<ComboBox>(form, "m_aptTypeCB").SelectedValue = 2;
                Ui.Field<NumericUpDown>(form, "m_daysNUD").Value = 30;
                // A validity of 20 is less than an interval of 30, so this save is refused.
                Ui.Field<NumericUpDown>(form, "m_validityNUD").Value = 20;
                Ui.Click(form, "HandleSaveClick");
                Assert.Equal("Follow-up validity can't be less than the follow-up interval", Ui.LastMessage);
                // An interval of 10 with a validity of 20 is accepted.
                Ui.Field<NumericUpDown>(form, "m_daysNUD").Value = 10;
                Ui.Click(form, "HandleSaveClick");
                Assert.Equal("Follow-up preferences saved", Ui.LastMessage);
                using (var db = new eMedDBContext())
                {
                    var rows = db.DB.SyreToConfigurations.ToList();
                    // Each preference is stored as text under the name constant FollowupPreference
                    // exposes.
                    Assert.Equal("10", rows.Single(c => c.Name == FollowupPreference.FOLLOWUP_DAYS).Value);
                    Assert.Equal("20", rows.Single(c => c.Name == FollowupPreference.FOLLOWUP_VALIDITY_DAYS).Value);
                    Assert.Equal("2", rows.Single(c => c.Name == FollowupPreference.FOLLOWUP_APPOINTMENT_TYPE).Value);
                }
            }), FollowupPreference.FOLLOWUP_DAYS, FollowupPreference.FOLLOWUP_VALIDITY_DAYS, FollowupPreference.FOLLOWUP_APPOINTMENT_TYPE);
        }

        [Fact]
        public void LanguagesFormListsALanguageAndTheHindiFontIsTheShippedOne()
        {
            Ui.Run(() =>
            {
                var form = Ui.Show(new FontFrm());
                // The language list must not be empty, and apply must be enabled on open.
                Assert.NotEmpty(Ui.Field<ComboBox>(form, "m_languageCB").Items);
                Assert.True(Ui.Field<Control>(form, "m_applyBT").Enabled);
                // The first language is selected before applying, so the status label reports an
                // input language.
                Ui.Field<ComboBox>(form, "m_languageCB").SelectedIndex = 0;
                Ui.Click(form, "HandleApplyClick");
                Assert.StartsWith("Input language : ", Ui.Field<KryptonLabel>(form, "m_statusLBL").Values.Text);
                // GetHindiFont with size 10 must return a font of the Lohit Devanagari family.
                Assert.Equal("Lohit Devanagari", LanguageHelper.GetHindiFont(10f).FontFamily.Name);
                form.Close();
            });
        }
    }
}
