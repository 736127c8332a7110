/*
 * A serializable lookup entry of an int Id and a Name whose ToString returns just Name, or null
 * when it is unset.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class HeightUnitMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance() { return new HeightUnitMaster(); }
        public override string ToString() { return Name; }
    }
}
