/*
 * Reuses the clinical report view with the type set to "DRUG_PRESCRIPTION", so Init leaves the
 * prescription button visible instead of the refresh button.
 */
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Consult;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedApp.Controls.Report
{
	/// <summary>
	/// Patient Prescription Report
	/// </summary>
    public partial class DrugPrescriptionReport : ClinicalReportCtr
    {
        public DrugPrescriptionReport()
        {
            InitializeComponent();
         }

        public override void Init()
        {

            // Must come before base.Init, which reads the type to pick the buttons.
            ViewReportType = "DRUG_PRESCRIPTION";
            base.Init(); 
        }

    }
}
