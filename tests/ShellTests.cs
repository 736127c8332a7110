/*
 * Drives the program's main window the way a user would. Start shows MainForm, whose Load opens
 * the login dialog, and ModalWindow.Answer fills in and submits that dialog from a timer while its
 * modal loop runs. LeftMenu and SectionMenu read private fields of HomeCtrl and MainLeftMenu to
 * reach the left menu, the section menu it holds and the right panel, so the tests can check which
 * screens a click puts in place. The UI tests run inside Ui.Run on the shared UI thread and
 * dispose their MainForm unless the test itself closes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp;
using VellaRio.eMedApp.Controls;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Consult;
using VellaRio.eMedApp.Controls.Reception;
using VellaRio.eMedApp.Controls.Report;
using VellaRio.eMedApp.Forms;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace VellaRio.eMed.Tests
{
    /// <summary>Answers a modal window: while open() runs, act gets the window of type T once it is up.</summary>
    static class ModalWindow
    {
        /// <summary>
        /// A WinForms timer keeps ticking inside the nested message loop of a modal dialog, so act
        /// can run while open() is still blocked showing the window.
        /// </summary>
        public static void Answer<T>(Action open, Action<T> act) where T : Form
        {
            Exception error = null;
            bool seen = false;
            int ready = 0;
            // ready counts the consecutive ticks on which the window is up and no message box is
            // open; any message box sets it back to zero.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var forms = Application.OpenForms.Cast<Form>().ToList();
                var f = forms.OfType<T>().FirstOrDefault(x => x.Visible && !x.IsDisposed);
                // Acts on the second quiet tick, so the window's Load (and any message it showed) has finished.
                if (f == null || forms.Any(x => x.GetType().FullName.Contains("MessageBox"))) { ready = 0; return; }
                // For example, a window first seen on one tick is acted on at the next tick, at
                // least one full interval later.
                if (++ready < 2) return;
                timer.Stop();
                seen = true;
                try { act(f); }
                catch (Exception x) { error = x; }
                // Closing a window that is still modal ends its dialog loop, so open() can return,
                // including after act has thrown.
                if (error != null || (f.Visible && f.Modal)) f.Close();
            };
            timer.Start();
            // finally disposes the timer even if open() throws, so it cannot fire in a later test.
            try { open(); }
            finally { timer.Dispose(); }
            // An error from act is rethrown only after open() has returned; if seen is false, the
            // window never appeared before open() returned.
            if (error != null) throw new Exception(error.Message, error);
            Assert.True(seen, typeof(T).Name + " did not open");
        }

        public static void Pick(ComboBox cb, string text)
        {
            // First throws if no item's text equals the given text.
            cb.SelectedItem = cb.Items.Cast<object>().First(i => i.ToString() == text);
        }
    }

    public class ShellTests
    {
        /// <summary>Starts as Program.Main does: the main window's Load shows the login, answered with admin/admin.</summary>
        static MainForm Start()
        {
            // Answer returns only after the login has been submitted and main.Show() has come
            // back.
            var main = new MainForm();
            ModalWindow.Answer<SyreToLoginFrm>(() => main.Show(), Login);
            return main;
        }

        static void Login(SyreToLoginFrm f)
        {
            Ui.Field<TextBox>(f, "m_userTB").Text = "admin";
            Ui.Field<TextBox>(f, "m_passwordTB").Text = "admin";
            // The handler is called directly with a null sender, as a button click would call it.
            Ui.Call(f, "HandleLoginClick", null, EventArgs.Empty);
        }

        static MainLeftMenu LeftMenu(MainForm main, out Control right)
        {
            // HomeCtrl is read from MainForm's _home field; the menu is the only MainLeftMenu in
            // HomeCtrl's left panel.
            var home = Ui.Field<HomeCtrl>(main, "_home");
            right = Ui.Field<Control>(home, "m_rightPanel");
            return Ui.Field<Control>(home, "m_leftPanel").Controls.OfType<MainLeftMenu>().Single();
        }

        static Control SectionMenu(MainLeftMenu menu)
        {
            // Panel1 holds exactly one control, the section menu that is currently shown.
            return Ui.Field<KryptonSplitContainer>(menu, "m_mainContainer").Panel1.Controls.Cast<Control>().Single();
        }

        [Fact]
        public void StartLogsInAndShowsHomeWithTheConsultantMenu()
        {
            Ui.Run(() =>
            {
                var main = Start();
                Assert.True(main.Visible);
                Assert.Contains("Welcome Administrator", main.Text);
                // Logging in must register this window as the main form in the shared context.
                Assert.Same(main, eMedContext.GetContext().MainForm);
                var home = Ui.Field<Control>(main, "m_mainPanel").Controls.Cast<Control>().Single();
                Assert.IsType<HomeCtrl>(home);
                var menu = LeftMenu(main, out Control right);
                Assert.IsType<ConsultMenu>(SectionMenu(menu));
                Assert.Equal("Consultant", Ui.Field<Control>(menu, "m_headerGroup").Text);
                // The consultant section's default right-hand screen is the visit queue.
                Assert.IsType<VisitQueueCnt>(right.Controls[0]);
                main.Dispose();
            });
        }

        [Fact]
        public void ReceptionAndReportFillTheLeftMenuAndTheirDefaultScreenAndAccountStaysHidden()
        {
            Ui.Run(() =>
            {
                var main = Start();
                var menu = LeftMenu(main, out Control right);
                Assert.False(Ui.Field<Control>(menu, "kryptonCheckButton4").Visible);
                Assert.True(Ui.Field<Control>(menu, "kryptonCheckButton2").Visible);

                // Each section click replaces both the menu in Panel1 and the screen in the right
                // panel.
                Ui.Click(menu, "HandleReceptionClick");
                Assert.IsType<ReceptionLeftMenu>(SectionMenu(menu));
                Assert.Equal("Reception", Ui.Field<Control>(menu, "m_headerGroup").Text);
                Assert.IsType<RegisterPatientCnt>(right.Controls[0]);

                Ui.Click(menu, "HandleReportDataClick");
                Assert.IsType<ReportLeftMenu>(SectionMenu(menu));
                Assert.IsType<DefRightCtl>(right.Controls[0]);

                // Going back to Consult puts ConsultMenu in place again.
                Ui.Click(menu, "HandleConsultClick");
                Assert.IsType<ConsultMenu>(SectionMenu(menu));
                main.Dispose();
            });
        }

        [Fact]
        public void DisabledUserIsRefusedAndTheSessionIsKept()
        {
            // Logging in first fills the context with admin; the refused login below must not
            // replace that user.
            var context = Session.Login();
            string name = Session.Unique("off").ToLower();
            using (var db = new eMedDBContext())
            {
                db.DB.SyreToUsers.Add(new SyreToUser { Name = "Off User", Username = name, Password = "pw", IsDisabled = true });
                db.Commit();
            }
            // The static Login is called directly, so no dialog is involved.
            var e = Assert.ThrowsAny<Exception>(() => SyreToLoginFrm.Login(context, name, "pw"));
            Assert.Contains("disabled", e.Message);
            Assert.Equal("admin", context.SyreToUser.Username);
        }

        [Fact]
        public void LogoutShowsTheLoginAgainAndRebuildsHome()
        {
            Ui.Run(() =>
            {
                var main = Start();
                var before = LeftMenu(main, out _);
                bool hiddenDuringLogin = false;
                // Logging out must hide the main window while the login dialog is modal; the act
                // records that before logging in again.
                ModalWindow.Answer<SyreToLoginFrm>(() => Ui.Call(main, "HandleLogOutClick", null, EventArgs.Empty),
                    f => { hiddenDuringLogin = !main.Visible; Login(f); });
                Assert.True(hiddenDuringLogin);
                Assert.True(main.Visible);
                // After the new login, a fresh MainLeftMenu replaces the old one, and the old one
                // is disposed.
                Assert.NotSame(before, LeftMenu(main, out _));
                Assert.True(before.IsDisposed);
                main.Dispose();
            });
        }

        [Fact]
        public void CancellingTheLoginEndsTheProgram()
        {
            Ui.Run(() =>
            {
                var main = new MainForm();
                var exitAsked = false;
                // Only closings caused by Application.Exit are cancelled and recorded; any other
                // closing goes ahead.
                FormClosingEventHandler veto = (s, e) =>
                {
                    if (e.CloseReason != CloseReason.ApplicationExitCall) return;
                    exitAsked = true;
                    e.Cancel = true; // keeps the test host alive
                };
                // The forms already open, the UI thread's host among them, also get the veto, so
                // Exit cannot end that thread's message loop.
                var forms = Application.OpenForms.Cast<Form>().ToList();
                forms.ForEach(f => f.FormClosing += veto);
                main.FormClosing += veto;
                try
                {
                    ModalWindow.Answer<SyreToLoginFrm>(() => main.Show(), f => Ui.Call(f, "HandleCancelClick", null, EventArgs.Empty));
                }
                finally
                {
                    forms.ForEach(f => f.FormClosing -= veto);
                }
                Assert.True(exitAsked);
                // The title must not gain the welcome text, which shows that no one logged in.
                Assert.DoesNotContain("Welcome", main.Text);
                main.Dispose();
            });
        }

        [Fact]
        public void AboutShowsTheLicenceKeyAndTheLicenceIsNotValid()
        {
            Ui.Run(() =>
            {
                var main = new MainForm();
                string key = null, validTill = null;
                // About opens LicenceInfo modally; the act copies out the key and validity texts
                // before ModalWindow closes the window.
                ModalWindow.Answer<LicenceInfo>(() => Ui.Call(main, "aboutToolStripMenuItem_Click", null, EventArgs.Empty), f =>
                {
                    key = Ui.Field<TextBox>(f, "m_licKeyTB").Text;
                    validTill = Ui.Field<Control>(f, "m_validTill").Text;
                });
                var licence = LicenseHelper.GetLicenseManager();
                // The licence key shown is the machine's MAC address.
                Assert.Equal(licence.MacAddress, key);
                Assert.NotEqual("unlimited", validTill);
                Assert.False(licence.IsValid());
                main.Dispose();
            });
        }

        [Fact]
        public void HelpHandlesShowsTheHandleCount()
        {
            Ui.Run(() =>
            {
                var main = new MainForm();
                Ui.Click(main, "handlesToolStripMenuItem_Click");
                // The regex captures the number after "no of windows handle :" in the message box.
                var m = System.Text.RegularExpressions.Regex.Match(Ui.LastMessage, @"no of windows handle :(\d+)");
                Assert.True(m.Success, Ui.LastMessage);
                Assert.True(int.Parse(m.Groups[1].Value) > 0);
                main.Dispose();
            });
        }

        [Fact]
        public void ExitClosesTheMainWindow()
        {
            Ui.Run(() =>
            {
                var main = Start();
                // Exit must dispose the main window and take it out of Application.OpenForms.
                Ui.Click(main, "exitToolStripMenuItem_Click");
                Assert.True(main.IsDisposed);
                Assert.DoesNotContain(main, Application.OpenForms.Cast<Form>());
            });
        }
    }
}
