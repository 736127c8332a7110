/*
 * Base master control holding one grid whose cells start editing on a keystroke or F2 rather than
 * on selection.
 */
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Master
{
    /// <summary>
    /// MasterControlBase
    /// </summary>
    public partial class MasterControlBase : UserControl
    {
        public MasterControlBase()
        {
            InitializeComponent();
            this.eMedGrid1.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }
    }
}
