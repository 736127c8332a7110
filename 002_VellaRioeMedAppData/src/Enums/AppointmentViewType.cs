/*
 * DAILY is 0, so an unset AppointmentViewType reads as DAILY.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum AppointmentViewType
    {
        DAILY = 0,
        WEEKLY = 1
    }
}
