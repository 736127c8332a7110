using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// A window around a PDFViewer; callers load the document through PDFViewer.
    /// </summary>
    public partial class PdfViewerFrm : Form
    {
        public PdfViewerFrm()
        {
            InitializeComponent();
        }

        public PDFViewer PDFViewer
        {
            get { return pdfViewer1; }
        }
    }
}
