/*
 * Holds only a docked panel with a picture box that fills the whole control.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class DefRightCtl : UserControl
    {
        public DefRightCtl()
        {
            InitializeComponent();
        }
    }
}
