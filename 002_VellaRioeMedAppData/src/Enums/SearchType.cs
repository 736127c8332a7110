/*
 * Search targets 1 to 3; zero, the default, is Undefined.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum SearchType
    {
        Undefined = 0,
        Drug = 1,
        Disease = 2,
        Clinic = 3
    }
}
