/*
 * Members start at 1, so a default zero matches no member.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum AppointmetStatus
    {
        NotArrived = 1,
        Arrived = 2,
        Transfer = 3,
        ConsultDone = 4,
        VisitDone = 5
    }
}
