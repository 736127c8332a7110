/*
 * Shows a 0-10 track bar and mirrors its value in a label, clamping any value set from code into
 * the bar's range.
 */
using System;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    /// <summary>
    /// Physician's global assessment of disease activity, 0 (none) to 10 (maximum) (ScoreBVAS.PGA).
    /// </summary>
    public partial class PhysicianGlobalAssessmentCtrl : UserControl
    {
        public PhysicianGlobalAssessmentCtrl()
        {
            InitializeComponent();
        }

        public void Init()
        {
            m_trackBar.Minimum = 0;
            m_trackBar.Maximum = 10;
            ShowValue();
        }

        public int Assessment
        {
            get { return m_trackBar.Value; }
            // Clamps first, so 14 becomes 10 and -3 becomes 0. ShowValue runs here too because an
            // unchanged value raises no ValueChanged.
            set { m_trackBar.Value = Math.Max(m_trackBar.Minimum, Math.Min(m_trackBar.Maximum, value)); ShowValue(); }
        }

        private void ShowValue()
        {
            m_valueLB.Text = "PGA : " + m_trackBar.Value + " / 10";
        }

        private void HandleValueChanged(object sender, EventArgs e)
        {
            ShowValue();
        }
    }
}
