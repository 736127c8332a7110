/*
 * A serializable record with IsLeft and IsRight flags and an int Sequence; unlike the other rows
 * that carry a Name, it has no ToString override.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ScoreSclerosisMaster : EMedBase
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool IsLeft { get; set; }
        public bool IsRight { get; set; }
        public int Sequence { get; set; }
        public override EMedBase GetNewInstance() { return new ScoreSclerosisMaster(); }
    }
}
