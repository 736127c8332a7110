/*
 * Fills a prescription data source for one visit and passes it to the shared report host with the
 * embedded report name, a heading, an export file name and three named datasets.
 */
using Microsoft.Reporting.WinForms;
using VellaRio.syreToReport.Prescription;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// Prescription of one visit: patient and clinical notes, the drugs and the numbered advice.
    /// </summary>
    public class prescriptionreportctrl : ReportHostBase
    {
        public prescriptionreportctrl()
        {
            Heading = "Prescription";
        }

        public override void LoadReport(long visitId)
        {
            var source = new PrescriptionDataSource();
            // Init must run before Patient, PatientNameTitle, MedicationData and VisitReco are
            // read below.
            source.Init(visitId);
            // The dataset names must match the ones in the report definition. The file name is the
            // patient code, then "_prescription_", then the name title.
            ShowReport(visitId, "VellaRio.eMedApp.Controls.Report.PrescriptionReport.rdlc", "PRESCRIPTION",
                source.Patient.p_Code + "_prescription_" + source.PatientNameTitle, source,
                new ReportDataSource("PrescriptionDS", One(source)),
                new ReportDataSource("MedicationDS", source.MedicationData),
                new ReportDataSource("RecommendationDS", source.VisitReco));
        }
    }
}
