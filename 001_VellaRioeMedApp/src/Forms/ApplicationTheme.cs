/*
 * Lets the user switch the palette of every Krypton control in the application. The constructor
 * fills the combo with each palette mode except Custom and preselects the mode now in use. Apply
 * writes the chosen mode to the main window's KryptonManager and repaints, and Reset restores the
 * mode handed in at construction.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Forms
{
    /// <summary>
    /// Picks the palette of the main window's KryptonManager; Reset goes back to the palette the
    /// main window started with.
    /// </summary>
    public partial class ApplicationTheme : KryptonForm
    {
        private readonly MainForm _mainForm;
        private readonly PaletteModeManager _startMode;

        public ApplicationTheme(MainForm mainForm, PaletteModeManager startMode)
        {
            InitializeComponent();
            _mainForm = mainForm;
            _startMode = startMode;
            // Custom needs a palette object, which this dialog does not build.
            foreach (PaletteModeManager mode in Enum.GetValues(typeof(PaletteModeManager)).Cast<PaletteModeManager>().Where(m => m != PaletteModeManager.Custom))
            {
                m_themeCB.Items.Add(mode);
            }
            m_themeCB.SelectedItem = _mainForm.KryptonManager().GlobalPaletteMode;
        }

        private void HandleApplyClick(object sender, EventArgs e)
        {
            if (m_themeCB.SelectedItem == null)
            {
                MessageBox.Show("Please select a theme");
                return;
            }
            // GlobalPaletteMode is shared by all Krypton controls; Refresh repaints the main
            // window straight away.
            _mainForm.KryptonManager().GlobalPaletteMode = (PaletteModeManager)m_themeCB.SelectedItem;
            _mainForm.Refresh();
        }

        private void HandleResetClick(object sender, EventArgs e)
        {
            _mainForm.KryptonManager().GlobalPaletteMode = _startMode;
            // The combo is reselected too, so it matches the palette now in force.
            m_themeCB.SelectedItem = _startMode;
            _mainForm.Refresh();
        }

        private void HandleCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
