using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.UserControls.Common
{
    /// <summary>
    /// A caption with a text box to its right; callers reach both parts directly.
    /// </summary>
    public partial class eMedInputCnt : UserControl
    {
        public eMedInputCnt()
        {
            InitializeComponent();
        }

        public KryptonWrapLabel Label
        {
            get { return m_label; }
        }

        public KryptonTextBox TextBox
        {
            get { return m_textBox; }
        }
    }
}
