/*
 * Declares a tile menu contract that exposes only a read-write string Header.
 */
namespace VellaRio.eMedApp.Master
{
    public interface ITileMenu
    {
        string Header { get; set; }
    }
}
