/*
 * Shows a lab requisition in its own ReportViewer by passing the requisition layout, the
 * REQUISITION paper-size key and two data sets to the shared static ReportHostBase.ShowReport.
 */
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using VellaRio.eMedApp.Controls.Report.ReportSource;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// Shows a lab requisition: the lab's address, the patient and the numbered tests.
    /// </summary>
    public partial class ReportViewerCtrl : UserControl
    {
        public ReportViewerCtrl()
        {
            InitializeComponent();
        }

        public void LoadReport(LabRequisitionReportSource source)
        {
            // The source is the single row of RequisitionDS, and its Tests list feeds TestsDS.
            ReportHostBase.ShowReport(reportViewer1, "VellaRio.eMedApp.Controls.Report.Requisition.rdlc", "REQUISITION",
                source.Patient.p_Code + "_requisition_" + source.PatientNameTitle,
                new ReportDataSource("RequisitionDS", new[] { source }),
                new ReportDataSource("TestsDS", source.Tests));
        }
    }
}
