using Microsoft.Reporting.WinForms;
using VellaRio.eMedApp.Controls.Report.HospAdmission;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// Admission note to a hospital with its bed classes. LabReplyPatCtrl lists hospitals in its
    /// practitioner box, so the chosen hospital arrives as PractionerId.
    /// </summary>
    public class BedClassReportHost : ReportHostBase
    {
        public BedClassReportHost()
        {
            Heading = "Hospital Admission Note";
        }

        public override void LoadReport(long visitId)
        {
            long hospitalId = HospitalId != 0 ? HospitalId : PractionerId;
            var source = new HospAdmissionDataSource();
            source.Populate(visitId, hospitalId);
            ShowReport(visitId, "VellaRio.eMedApp.Controls.Report.BedClassReport.rdlc", "HOSPITAL_ADMISSION",
                source.Patient.p_Code + "_admission_" + source.PatientNameTitle, source,
                new ReportDataSource("HospAdmissionDS", One(source)),
                new ReportDataSource("BedClassDS", source.BedClass));
        }
    }
}
