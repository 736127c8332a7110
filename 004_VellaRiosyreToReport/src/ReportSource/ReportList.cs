/*
 * Assigns fixed numeric values, starting at one, to two report kinds.
 */
namespace VellaRio.syreToReport.ReportSource
{
    public enum ReportList
    {
        CLINIC_REPORT=1,
        DRUG_PRESCRIPTION=2,

    }
}
