/*
 * Carries only the int Isnode, which is 0 on a fresh instance from GetNewInstance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CurrentLocation : EMedBase
    {
        public int Isnode { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new CurrentLocation();
        }
    }
}
