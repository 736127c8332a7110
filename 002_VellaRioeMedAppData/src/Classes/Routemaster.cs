/*
 * Holds one Routemaster row, an int Id plus Name; GetNewInstance returns a fresh empty instance
 * and ToString gives back Name unchanged.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("Routemaster")]
    [Serializable]
    public class Routemaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new Routemaster();
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
