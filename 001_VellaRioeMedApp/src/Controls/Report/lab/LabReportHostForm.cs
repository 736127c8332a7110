/*
 * Shows the embedded lab reply report for one visit and serves as the IReportViewer that
 * LabReplyPatCtrl drives. LoadReport fills a LabReplySource and binds it to the source behind the
 * "LabReplyDS" dataset, then refreshes the viewer.
 */
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Report.ReportSource;

namespace VellaRio.eMedApp.Controls.Report.lab
{
    public partial class LabReportHost : UserControl, VellaRio.syreToReport.interfaces.IReportViewer
    {                               
        public LabReportHost()
        {
            InitializeComponent();            
            this.reportViewer1.LocalReport.EnableExternalImages = true;
        }    
    
        public void LoadReport(long visitId)
        {

            var source = new LabReplySource();
            source.Populate(visitId);
            // The patient code, "_labreply_" and the name title together form the report's display
            // name.
            reportViewer1.LocalReport.DisplayName = source.Patient.p_Code.ToString()+"_labreply_" + source.PatientNameTitle;
            LabReplySourceBindingSource.DataSource = source;

            reportViewer1.RefreshReport();

        }

        /// <summary>
        /// Both ids ignore assigned values and always read 0, so a practitioner chosen in
        /// LabReplyPatCtrl does not change this report.
        /// </summary>
        public long HospitalId
        {
            get { return 0; }
            set { }
        }

        public long PractionerId
        {
            get { return 0; }
            set { }
        }
    }
}
