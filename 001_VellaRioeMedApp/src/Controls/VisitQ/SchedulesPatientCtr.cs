/*
 * Shows a physician appointment list above a payment-suggestion panel and keeps them in step: Init
 * hides the header, initializes the list and subscribes to its selection event, then each selected
 * appointment id is handed to the payment control. DoRefresh only reloads the list.
 */
#region 
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Interfaces;
using System.Windows.Forms;
#endregion

namespace VellaRio.eMedApp.Controls.VisitQ
{
    public partial class SchedulesPatientCtr : UserControl, IeMedControl, IRefreshable
    {
        public SchedulesPatientCtr()
        {
            InitializeComponent();
        }
        #region IeMedControl Members

        public void Init()
        {
            this.m_headerPanel.Visible = false;
            physicianAppointmentCnt1.Init();
            physicianAppointmentCnt1.OnAppointmentSelection += new Common.PhysicianAppointmentCnt.AppointmentSelected(HandleOnAppointmentSelected);
        }

        #endregion

        #region IRefreshable Members

        public void DoRefresh()
        {
            physicianAppointmentCnt1.DoRefresh();
        }

        #endregion

        void HandleOnAppointmentSelected(string appointmentId)
        {
            // Until the first selection, the payment control keeps the null id set in the
            // designer.
            this.suggestPaymentCtrl1.AppointmentId = appointmentId;
        }
    }
}
