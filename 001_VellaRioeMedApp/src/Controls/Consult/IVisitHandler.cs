/*
 * Declares callbacks for new and edited visits, each given a ConsultFile, and names the visit
 * tabs.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult
{
    public interface IVisitHandler
    {
        void NewVisitHandler(ConsultFile cf);
        void VisitEditHandler(ConsultFile cf);
    }

    /// <summary>
    /// Members take the default values zero through four in declared order, so Message is 0 and
    /// Examination is 4.
    /// </summary>
    public enum VisitTabs
    {
        Message,
        PatientInfo,
        Presentation,
        History,
        Examination
    }
}
