/*
 * Declares a single parameterless Init method for implementers to supply.
 */
namespace VellaRio.eMedAppData.Interfaces
{
    public interface IeMedControl
    {
        void Init();

    }
}
