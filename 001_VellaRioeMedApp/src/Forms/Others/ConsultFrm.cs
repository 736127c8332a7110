using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Consult;

namespace VellaRio.eMedApp.Forms.Others
{
    /// <summary>
    /// Full-screen visit window around ConsultMainCtr. Callers set it up through ConsultMain
    /// (Init, PatientMaster or LoadVisit, NeedsHeader, NeedsDone); the Done button closes it.
    /// </summary>
    public partial class ConsultFrm : KryptonForm
    {
        public ConsultFrm()
        {
            InitializeComponent();
            consultMainCtr1.OnDone += HandleOnDone;
        }

        public ConsultMainCtr ConsultMain
        {
            get { return consultMainCtr1; }
        }

        void HandleOnDone()
        {
            // A modal window is only hidden by Close, so a cached instance can be shown again.
            Close();
        }
    }
}
