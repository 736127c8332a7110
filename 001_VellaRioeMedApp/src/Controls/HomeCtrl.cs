using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;

namespace VellaRio.eMedApp.Controls
{
    /// <summary>
    /// The main area after login: the section menu (MainLeftMenu) on the left and the right panel
    /// that the sections fill through MainForm.ChangeRightPanel.
    /// </summary>
    public partial class HomeCtrl : UserControl
    {
        private MainLeftMenu _leftMenu;

        public HomeCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a new left menu, so nothing of the previous user's session stays, and opens its
        /// default section.
        /// </summary>
        public void InitHome()
        {
            if (_leftMenu != null)
            {
                m_leftPanel.Controls.Remove(_leftMenu);
                _leftMenu.Dispose();
            }
            ChangeRightPanel(new DefRightCtl());
            _leftMenu = new MainLeftMenu();
            _leftMenu.Dock = DockStyle.Fill;
            m_leftPanel.Controls.Add(_leftMenu);
            _leftMenu.Init();
        }

        public void ChangeRightPanel(Control cnt)
        {
            cnt.Dock = DockStyle.Fill;
            m_rightPanel.SuspendLayout();
            m_rightPanel.Controls.Clear();
            m_rightPanel.Controls.Add(cnt);
            m_rightPanel.ResumeLayout();
        }
    }
}
