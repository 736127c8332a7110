/*
 * Empty class with no members to share or inherit.
 */
namespace VellaRio.eMedAppData.Helpers
{
    public class HelperBase
    {
    }
}
