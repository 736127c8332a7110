/*
 * Declares a report source class in the AdvCheque namespace that holds no members yet.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.syreToReport.AdvCheque
{
    public class AdvChequeReportSource
    {
       
    }
}
