/*
 * Drives the program's server-backed helpers and screens end to end. Most tests log in through
 * Session, seed rows with AppDB inserts, work a form or control on the shared UI thread via
 * Ui.Run, and then check the server's answer, the database or the message-box texts kept in
 * Ui.Messages. All tests share one logged-in context and one database, so seeded names come from
 * Session.Unique, and several tests delete their rows afterwards. Ui.Click, or an explicit clear
 * of Ui.Messages, runs before each checked action so that LastMessage reflects only that action.
 * One test answers HTTP on a local port and points ServiceHelper.RootAddress at it, restoring the
 * old address in finally.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Consult;
using VellaRio.eMedApp.Forms.Maintenance;
using VellaRio.eMedApp.Forms.Master;
using VellaRio.eMedApp.Forms.UserManagement;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using VellaRio.syreToServiceBroker.AuthenticationSvc;
using Xunit;
using AppDB = VellaRio.eMedAppData.DBContext;

namespace VellaRio.eMed.Tests
{
    /// <summary>The program's server (log, documents, backup, licence) and the outside libraries as the screens use them.</summary>
    public class ServiceTests
    {
        [Fact]
        public void LoggedMessageIsReadBackFromTheServerForThisMachine()
        {
            // Session performs the real login only on its first call, so the log entry below is
            // written under the admin user.
            Session.Login();
            // The unique suffix lets Single below match this run's entry only, not entries left by
            // earlier runs.
            string msg = Session.Unique("disk full ");
            LogHelper.AddLog(msg);
            // The entry is expected under this machine's host name; Single fails if the message is
            // missing or stored twice.
            var log = ServiceHelper.GetAuthClient().GetLogs(Dns.GetHostName()).Single(l => l.LogMessage == msg);
            Assert.Equal("admin", log.UserName);
            Assert.Equal("INFO", log.LogType);
            // Asking for another machine name must not return the entry, which shows that the
            // server filters logs by machine.
            Assert.Empty(ServiceHelper.GetAuthClient().GetLogs("no-such-machine").Where(l => l.LogMessage == msg));
        }

        [Fact]
        public void PatientPhotoIsUploadedReadBackReplacedAndDeleted()
        {
            var ctx = Session.Login();
            // The id that RunInsert returns is used as the patient's Id in the later queries and
            // in the cleanup.
            string patient = AppDB.RunInsert("insert into PatientMaster (p_Code, p_firstName, p_lastname) values ('PH1', 'Photo', '" + Session.Unique("Pic") + "')");
            string file = Path.Combine(Path.GetTempPath(), Session.Unique("photo") + ".jpg");
            // A real 16×16 JPEG keeps the upload small; its size is checked against photo.Image
            // after the upload.
            using (var bmp = new Bitmap(16, 16)) { bmp.SetPixel(3, 3, Color.Red); bmp.Save(file, ImageFormat.Jpeg); }
            Ui.Run(() =>
            {
                var photo = Ui.Show(new PatientPhoto());
                photo.PatientId = patient;
                // Upload returns the document id as a string; the service calls below need it
                // parsed to long.
                string id = photo.Upload(file);
                // The service must hand back exactly the bytes of the uploaded file.
                Assert.Equal(File.ReadAllBytes(file), ServiceHelper.GetClient().GetDocumentById(ctx.SyreToUser.Username, ctx.SyreToUser.Password, ctx.Facility.Id, long.Parse(id)));
                var media = AppDB.RunQuery("select IsPrimary, OriginalFileName from PatientMedia where PatientId = " + patient);
                Assert.Equal(1, media.Rows.Count);
                Assert.Equal(true, media.Rows[0]["IsPrimary"]);
                Assert.Equal(Path.GetFileName(file), media.Rows[0]["OriginalFileName"]);
                Assert.Equal(new Size(16, 16), photo.Image.Size);

                // Uploading the same file again must return the same id and still leave one
                // PatientMedia row, so a repeat upload replaces the photo instead of adding one.
                Assert.Equal(id, photo.Upload(file));
                Assert.Equal(1, AppDB.RunQuery("select Id from PatientMedia where PatientId = " + patient).Rows.Count);

                // Deleting through the service must empty both the stored document and the
                // patient's PatientMedia row.
                ServiceHelper.GetClient().DeleteDocument(ctx.SyreToUser.Username, ctx.SyreToUser.Password, ctx.Facility.Id, long.Parse(id));
                Assert.Empty(ServiceHelper.GetClient().GetDocumentById(ctx.SyreToUser.Username, ctx.SyreToUser.Password, ctx.Facility.Id, long.Parse(id)));
                Assert.Equal(0, AppDB.RunQuery("select Id from PatientMedia where PatientId = " + patient).Rows.Count);
                photo.Dispose();
            });
            // Runs only if Ui.Run returned normally, because Ui.Run rethrows any failure from the
            // UI body.
            File.Delete(file);
            AppDB.RunQuery("delete from PatientMaster where Id = " + patient);
        }

        [Fact]
        public void RestoringABackupBringsBackTheBackedUpRows()
        {
            Session.Login();
            string name = Session.Unique("BeforeBackup");
            // This row exists before the backup, so it must still be there after the restore.
            AppDB.RunInsert("insert into Country (Name) values ('" + name + "')");
            Ui.Run(() =>
            {
                // The true argument is used for the backup run; the form built with false below is
                // used for the restore.
                var backup = new BackupFrm(true);
                // DoBackup returns Task<bool>, and Result blocks until the backup has finished.
                Assert.True(((Task<bool>)Ui.Call(backup, "DoBackup")).Result);
                // The private m_backupStatus holds the outcome; its Message becomes the assertion
                // text if IsSuccess is false.
                var status = Ui.Field<BackupStatus>(backup, "m_backupStatus");
                Assert.True(status.IsSuccess, status.Message);
                string made = Path.GetFileName(status.FileName);
                backup.Dispose();
                // This row is added after the backup, so a working restore must remove it again.
                AppDB.RunInsert("insert into Country (Name) values ('" + name + "after')");

                var restore = Ui.Show(new BackupFrm(false));
                var list = Ui.Field<ComboBox>(restore, "m_backuplist");
                // The list starts with an entry whose Id is "0", so the new backup is picked by
                // its file name, not by index.
                Assert.Equal("0", ((Option)list.Items[0]).Id);
                list.SelectedItem = list.Items.Cast<Option>().Single(o => o.Name == made);
                // DoRestore is invoked through Ui.Call, which does not clear Messages the way
                // Ui.Click does, so the list is cleared here.
                lock (Ui.Messages) Ui.Messages.Clear();
                Ui.Call(restore, "DoRestore");
                Assert.Equal("restore process completed", Ui.LastMessage);
                Assert.Contains("Restore finished: " + made, Ui.Field<TextBox>(restore, "kryptonTextBox1").Text);
                restore.Dispose();
            });
            // The LIKE pattern matches both rows; for example, with name "BeforeBackup1234", only
            // that row may remain and "BeforeBackup1234after" must be gone.
            Assert.Equal(new object[] { name }, AppDB.RunQuery("select Name from Country where Name like '" + name + "%'").Rows.Cast<System.Data.DataRow>().Select(r => r["Name"]));
            AppDB.RunQuery("delete from Country where Name = '" + name + "'");
        }

        [Fact]
        public void LicenceServerRefusesThisMachine()
        {
            Session.Login();
            Ui.Run(() =>
            {
                lock (Ui.Messages) Ui.Messages.Clear();
                // The sync is expected to be refused, leaving a message that quotes this machine's
                // MAC address and a locked licence manager.
                LicenseHelper.SyncConfig();
                var lh = LicenseHelper.GetLicenseManager();
                Assert.Contains("refused key " + lh.MacAddress, Ui.LastMessage);
                Assert.True(lh.IsLocked);
                Assert.False(lh.IsValid());
            });
            // The sync must also stamp NetworkHelper.UpdateDate with today's date.
            Assert.Equal(DateTime.Today, NetworkHelper.UpdateDate.Date);
        }

        [Fact]
        public void WindowHandleCountWorksUnderMono()
        {
            // A count above zero shows that the handle lookup works; DoCollect must simply not
            // throw.
            Assert.True(WindowHandleHelper.GetWindowHandlesForCurrentProcess() > 0);
            WindowHandleHelper.DoCollect();
        }

        [Fact]
        public void FacilityDocPathIsReadFromTheServerThroughRestTemplate()
        {
            // Binding to port 0 lets the system choose a free port, which is released at once so
            // the HttpListener can take it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            string asked = null;
            // Answers exactly two requests: the first with 200 and a DocPath JSON body, the second
            // with 404 and an empty object; asked keeps the path of the latest request.
            Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var c = http.GetContext();
                    asked = c.Request.Url.AbsolutePath;
                    c.Response.StatusCode = i == 0 ? 200 : 404;
                    c.Response.ContentType = "application/json";
                    byte[] body = Encoding.UTF8.GetBytes(i == 0 ? "{\"DocPath\":\"/srv/syreto/docs\"}" : "{}");
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }
            });
            // The old address is saved so finally can restore it for the tests that use the real
            // server.
            string before = ServiceHelper.RootAddress;
            try
            {
                ServiceHelper.RootAddress = "http://127.0.0.1:" + port + "/";
                Ui.Run(() =>
                {
                    var ctr = Ui.Show(new FacilityManagementCtr());
                    Ui.Click(ctr, "HandleDocPathClick");
                    Assert.Equal("DocPath : /srv/syreto/docs", Ui.LastMessage);
                    // At this point asked still holds the path of the first request, the one the
                    // DocPath click made.
                    Assert.Equal("/device/SyreTo/ServerHelp", asked);
                    Ui.Click(ctr, "HandleServiceUrlClick");
                    // The second click gets the 404 answer, and the message it shows must include
                    // the code.
                    Assert.Contains("404", Ui.LastMessage);
                    ctr.Dispose();
                });
            }
            finally
            {
                ServiceHelper.RootAddress = before;
                http.Close();
            }
        }

        [Fact]
        public void DiagnosisLookupTakesTheChosenRowsIdAndScoreMappingIsSaved()
        {
            // Each insert feeds its returned id into the next, building the group chain that the
            // Diagnosis row points to, plus a ScoreMain row to map the diagnosis to.
            string diag = Session.Unique("Gout ");
            string g = AppDB.RunInsert("insert into DiagnosisGroup (Name) values ('G " + diag + "')");
            string sg = AppDB.RunInsert("insert into DiagnosissubGr (Name, DiagnosisGroupId) values ('SG', " + g + ")");
            string ssg = AppDB.RunInsert("insert into DiagnosisSubsubGr (Name, DiagnosisSubGroupId) values ('SSG', " + sg + ")");
            long diagId = long.Parse(AppDB.RunInsert("insert into Diagnosis (Name, SubSubGroupId) values ('" + diag + "', " + ssg + ")"));
            string score = AppDB.RunInsert("insert into ScoreMain (ScoreType) values ('S " + diag + "')");
            try
            {
                Ui.Run(() =>
                {
                    var f = Ui.Show(new ScoreDiagnosisMasterForm());
                    var scores = Ui.Field<ComboBox>(f, "m_scoreTypeCB");
                    scores.SelectedItem = scores.Items.Cast<Option>().Single(o => o.Id == score);
                    // Saving with a score chosen but no diagnosis must be refused with a message.
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Equal("Please select diagnosis", Ui.LastMessage);

                    var lookup = Ui.Field<DevExpress.XtraEditors.SearchLookUpEdit>(f, "m_diagnosisDD");
                    // The drop-down opens through the lookup's single Button child; the one
                    // visible DataGridView on the form is then taken as its list.
                    lookup.Controls.OfType<Button>().Single().PerformClick();
                    var drop = f.Controls.OfType<DataGridView>().Single(d => d.Visible);
                    // The row is found by its Diagnosis cell text, and its cell-click handler is
                    // raised directly; Single fails if the name appears twice.
                    int row = Enumerable.Range(0, drop.RowCount).Single(i => Equals(drop.Rows[i].Cells["Diagnosis"].Value, diag));
                    Ui.Call(drop, "OnCellClick", new DataGridViewCellEventArgs(0, row));
                    // EditValue must hold the diagnosis id as a long, not the row index.
                    Assert.Equal(diagId, lookup.EditValue);
                    Assert.Equal(diag, lookup.Controls.OfType<TextBox>().Single().Text);

                    // The second save must succeed without any message and clear the lookup for
                    // the next entry.
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Empty(Ui.Messages);
                    Assert.Null(lookup.EditValue);
                    f.Dispose();
                });
                Assert.Equal(1, AppDB.RunQuery("select Id from ScoreDiagnosis where ScoreId = " + score + " and DiagnosisId = " + diagId).Rows.Count);
            }
            finally
            {
                // Runs even when the UI part fails; the group, subgroup and sub-subgroup rows stay
                // in the database.
                AppDB.RunQuery("delete from ScoreDiagnosis where ScoreId = " + score);
                AppDB.RunQuery("delete from ScoreMain where Id = " + score);
                AppDB.RunQuery("delete from Diagnosis where Id = " + diagId);
            }
        }
    }
}
