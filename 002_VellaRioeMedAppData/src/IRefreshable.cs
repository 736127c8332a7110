/*
 * Declares one method, DoRefresh, taking no arguments and returning nothing.
 */
namespace VellaRio.eMedAppData
{
    public interface IRefreshable
    {
        void DoRefresh();
    }
}
