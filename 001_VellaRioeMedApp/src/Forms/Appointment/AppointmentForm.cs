using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Forms.Appointment
{
    /// <summary>
    /// Appointment book opened from the main toolbar: the physician's day or week at the logged-in
    /// facility, with add, confirm, arrival and consult actions.
    /// </summary>
    public partial class AppointmentForm : KryptonForm
    {
        public AppointmentForm()
        {
            InitializeComponent();
        }

        void HandleOnLoad(object sender, EventArgs e)
        {
            try
            {
                physicianAppointmentCnt1.ShowViewButtons();
                physicianAppointmentCnt1.Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
