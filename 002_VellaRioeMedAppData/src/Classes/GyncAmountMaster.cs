/*
 * A serializable lookup entry with an int Id and a Name; ToString gives Name alone, so unset names
 * come out as null.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class GyncAmountMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance() { return new GyncAmountMaster(); }
        public override string ToString() { return Name; }
    }
}
