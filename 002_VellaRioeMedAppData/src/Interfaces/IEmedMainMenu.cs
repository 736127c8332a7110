/*
 * Declares one parameterless method, HandleDefaultMenu, returning nothing, for implementers.
 */
namespace VellaRio.eMedAppData.Interfaces
{
    public interface IEmedMainMenu
    {
        void HandleDefaultMenu();
  
    }
}
