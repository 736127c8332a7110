/*
 * Imaging reply host that populates an ImagingReplySource for the visit. It shows the source as
 * the single row of ImagingReplyDS, using the ImagingReply layout and the IMAGING_REPLY paper
 * size.
 */
using Microsoft.Reporting.WinForms;
using VellaRio.eMedApp.Controls.Report.ReportSource;

namespace VellaRio.eMedApp.Controls.Report.imaging
{
    /// <summary>
    /// Reply to the patient on imaging results.
    /// </summary>
    public class ImgreportHost : ReportHostBase
    {
        public ImgreportHost()
        {
            Heading = "Imaging Reply";
        }

        public override void LoadReport(long visitId)
        {
            var source = new ImagingReplySource();
            source.Populate(visitId);
            // The export name joins the patient code, "_imgreply_" and the name title.
            ShowReport(visitId, "VellaRio.eMedApp.Controls.Report.imaging.ImagingReply.rdlc", "IMAGING_REPLY",
                source.Patient.p_Code + "_imgreply_" + source.PatientNameTitle, source,
                new ReportDataSource("ImagingReplyDS", One(source)));
        }
    }
}
