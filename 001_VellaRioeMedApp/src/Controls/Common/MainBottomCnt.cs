using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Common
{
    /// <summary>
    /// The main window's status bar: shows the last message MainForm.WriteMessage was given.
    /// </summary>
    public partial class MainBottomCnt : UserControl
    {
        public MainBottomCnt()
        {
            InitializeComponent();
        }

        public void WriteMessage(string message)
        {
            m_messageLB.Values.Text = message ?? "";
        }
    }
}
