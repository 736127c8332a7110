/*
 * Checks the login routine both directly and through its dialog. Session.Login must fill the
 * shared context with the user, roles, facility and root address. A wrong password must throw, and
 * an empty user name must keep the dialog open and show a message.
 */
using System.Linq;
using VellaRio.eMedApp;
using VellaRio.eMedApp.Forms;
using VellaRio.eMedAppData;
using Xunit;

namespace VellaRio.eMed.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginFillsTheSessionWithUserRolesAndFacility()
        {
            var context = Session.Login();
            Assert.Equal("admin", context.SyreToUser.Username);
            // The seeded admin's roles must include role id 1.
            Assert.Contains(1, context.UserRoles);
            Assert.NotNull(context.Facility.Name);
            Assert.Equal("admin", context.UserModel.UserName);
            // Session copies RootAddress from ServiceHelper, which must point at a local loopback
            // address.
            Assert.StartsWith("http://127.0.0.1:", context.RootAddress);
        }

        [Fact]
        public void LoginRefusesAWrongPassword()
        {
            var e = Assert.ThrowsAny<System.Exception>(() => SyreToLoginFrm.Login(eMedContext.GetContext(), "admin", "wrong"));
            Assert.Contains("Invalid credentials", e.Message);
        }

        [Fact]
        public void LoginDialogRefusesAnEmptyUserName()
        {
            Ui.Run(() =>
            {
                var f = Ui.Show(new SyreToLoginFrm());
                // With both boxes empty, the click must be refused without closing the dialog.
                Ui.Click(f, "HandleLoginClick");
                Assert.Contains("user name", Ui.LastMessage);
                Assert.True(f.Visible);
                f.Dispose();
            });
        }
    }
}
