using Microsoft.Reporting.WinForms;
using VellaRio.eMedApp.Controls.Report.ReportSource;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// Note back to the referring doctor (the practitioner chosen in LabReplyPatCtrl); its text can
    /// be edited and is kept per visit and practitioner.
    /// </summary>
    public class RefDocReportHostCtr : ReportHostBase
    {
        public RefDocReportHostCtr()
        {
            Heading = "Referring Doctor Note";
        }

        public override void LoadReport(long visitId)
        {
            var source = new ReferringDocNoteSource();
            source.ReportKey = "REFDOCNOTE";
            source.Populate(PractionerId, visitId);
            ShowReport(visitId, "VellaRio.eMedApp.Controls.Report.RefDocNote.rdlc", "REFERRING_DOCTOR_NOTE",
                source.Patient.p_Code + "_refdocnote_" + source.PatientNameTitle, source,
                new ReportDataSource("RefDocDS", One(source)));
        }
    }
}
