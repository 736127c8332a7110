/*
 * Wraps the presenting-symptoms panel: it passes the panel the patient and visit and runs the
 * panel's Init.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedAppData.Interfaces;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Presentation section of the consultation: the visit's presenting symptoms.
    /// </summary>
    public partial class PresentationCtr : ConsultControlBase, IeMedControl
    {
        public PresentationCtr()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // Without a visit the panel is left untouched.
            if (ConsultFile == null) return;
            // Set before Init so it runs with the current patient and visit.
            presentSymptomCnt1.PatientMaster = PatientMaster;
            presentSymptomCnt1.ConsultFile = ConsultFile;
            try
            {
                // Errors from Init are shown in a message box instead of being propagated.
                presentSymptomCnt1.Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
