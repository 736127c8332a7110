/*
 * None through Severe as 0 to 3, so values compare in order.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum RestrictOptions
    {
        None = 0,
        Mild = 1,
        Moderate = 2,
        Severe = 3
    }
}
