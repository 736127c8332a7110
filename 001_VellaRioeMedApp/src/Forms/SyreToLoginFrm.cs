using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using VellaRio.syreToServiceBroker.AuthenticationSvc;

namespace VellaRio.eMedApp.Forms
{
    /// <summary>
    /// Login shown by MainForm.Relogin at start and after each logout. On success it fills
    /// eMedContext with the user, the user's roles and facility, the server credentials and the
    /// server address, and closes with DialogResult.OK.
    /// </summary>
    public partial class SyreToLoginFrm : KryptonForm
    {
        public SyreToLoginFrm()
        {
            InitializeComponent();
        }

        private void HandleLoginClick(object sender, EventArgs e)
        {
            string username = m_userTB.Text.Trim();
            string password = m_passwordTB.Text;
            if (username.Length == 0 || password.Length == 0)
            {
                MessageBox.Show("Please enter the user name and the password.");
                return;
            }
            try
            {
                Login(eMedContext.GetContext(), username, password);
                // Asked only after the credentials are accepted: the server address may end the
                // program when no server answers.
                eMedContext.GetContext().RootAddress = ServiceHelper.RootAddress;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                m_passwordTB.Text = "";
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Checks the credentials as AuthenticationHelper does, refuses a disabled user, and puts
        /// the session into context. Throws with the message to show when refused.
        /// </summary>
        public static void Login(eMedContext context, string username, string password)
        {
            eMedAppData.Classes.SyreToUser found;
            var db = new eMedAppData.DBContext();
            try
            {
                found = AuthenticationHelper.Authenticate(db, username, password);
                db.Commit();
            }
            catch
            {
                db.Rollback();
                throw;
            }
            if (found.IsDisabled)
                throw new Exception("This user is disabled.");

            long userId = long.Parse(found.Id);
            using (var ef = new eMedDBContext())
            {
                var user = ef.DB.SyreToUsers.First(u => u.Id == userId);
                var roles = ef.DB.UserRoles.Where(r => r.UserId == userId).Select(r => r.RoleId).ToList();
                var facility = ef.DB.FacilityPhysicians.Where(f => f.PhysicianUserId == userId)
                    .Select(f => f.FacilityMaster).FirstOrDefault()
                    ?? ef.DB.FacilityMasters.Where(f => f.Active != false).OrderBy(f => f.Id).FirstOrDefault();
                context.SyreToUser = user;
                context.UserRoles = roles;
                context.Facility = facility;
                context.UserModel = new UserModel { UserName = user.Username, Password = password };
            }
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
