using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Forms.UserManagement
{
    /// <summary>
    /// Dialog around AdvPhyCtl for the physician profile of one user account.
    /// </summary>
    public partial class AdvPhyFrm : KryptonForm
    {
        private long _userId;

        public AdvPhyFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the physician linked to the user, or a blank profile named after the user.
        /// </summary>
        public long UserId
        {
            get { return _userId; }
            set
            {
                _userId = value;
                advPhyCtl1.LoadUserId(value);
            }
        }
    }
}
