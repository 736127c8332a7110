/*
 * Contract for a viewer that loads a report by visit id and carries HospitalId and PractionerId.
 */
namespace VellaRio.syreToReport.interfaces
{
    public interface IReportViewer
    {
        void LoadReport(long visitId);
        long HospitalId { get; set; }
        long PractionerId { get; set; }
    }
}
