/*
 * Contract for a report whose body text can be read and saved back.
 */
using System.Windows.Forms;

namespace VellaRio.syreToReport.specialistref
{
    public interface IEditableReport
    {
        string ReportBody { get; }
        void SaveReportBody(string text);
    }
}
