using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Forms.Master
{
    /// <summary>
    /// Base form of the small master editors (DeformityMasterForm).
    /// </summary>
    public class MasterBase : KryptonForm
    {
        public MasterBase()
        {
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
