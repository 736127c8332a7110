/*
 * An int Id and Name pair, serializable, whose text form is exactly Name and is null until
 * assigned.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class GyncAmenorrheaMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance() { return new GyncAmenorrheaMaster(); }
        public override string ToString() { return Name; }
    }
}
