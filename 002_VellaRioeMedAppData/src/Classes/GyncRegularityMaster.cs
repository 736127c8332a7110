/*
 * A serializable pair of an int Id and a Name; its ToString output is Name alone, and Id starts at
 * 0.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class GyncRegularityMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance() { return new GyncRegularityMaster(); }
        public override string ToString() { return Name; }
    }
}
