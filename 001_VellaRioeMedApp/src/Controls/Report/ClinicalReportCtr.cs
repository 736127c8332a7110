/*
 * Shows a patient search header above a patient visits list and feeds each search result into that
 * list. The report type lives inside the visits control through SetReportType and GetReportType.
 * Init reads it to choose whether the prescription button or the refresh button stays visible,
 * after the new and edit buttons are hidden. The selected patient is kept in the static
 * ReportLeftMenu.PatientMaster. Each completed search writes it, and Init replays it as if a
 * search had just finished, so a patient chosen earlier is loaded again.
 */
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Consult;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Interfaces;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// Clinical report for viewing patient consultations
    /// </summary>
    public partial class ClinicalReportCtr : UserControl, IeMedControl
    {

        public ClinicalReportCtr()
        {
            InitializeComponent();
            
            // Set only after InitializeComponent, because the property forwards to
            // patientVisitsCtr1, which exists only from then on.
            ViewReportType = "CLINIC_REPORT";
        }

        public virtual void Init()
        {
           
            patientVisitsCtr1.Init();
            patientVisitsCtr1.NewButton.Visible = patientVisitsCtr1.EditButton.Visible = false;
            patientVisitsCtr1.PrescriptionBT.Visible = false;
            patientVisitsCtr1.RefreshBT.Visible = false;
            // Any other report type leaves both buttons hidden.
            if (ViewReportType == "DRUG_PRESCRIPTION")
            {
                patientVisitsCtr1.PrescriptionBT.Visible = true;
               
            }
            else if (ViewReportType == "CLINIC_REPORT")
            {
                patientVisitsCtr1.RefreshBT.Visible = true;

            }
            patientVisitsCtr1.HideOptions();
            if (ReportLeftMenu.PatientMaster != null)
            {
                searchControlHeaderDisplay1.PatientMaster = ReportLeftMenu.PatientMaster;
                // Calls the search handler directly so the visits list loads without a new search.
                this.HandleOnSearchComplete(ReportLeftMenu.PatientMaster);
            }
         }

         
        private void HandleOnSearchComplete(PatientMaster pm)
        {
            ReportLeftMenu.PatientMaster = pm;
            patientVisitsCtr1.PatientMaster = pm;
            patientVisitsCtr1.Init();
            patientVisitsCtr1.LoadConsultations();
        }


        public virtual string ViewReportType
        {
            get { return patientVisitsCtr1.GetReportType(); }
            set { patientVisitsCtr1.SetReportType(value); }

        }

    }
}
