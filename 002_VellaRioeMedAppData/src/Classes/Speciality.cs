/*
 * A serializable record whose ToString returns Name alone, so Code and type never appear in its
 * text form.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Speciality : EMedBase
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string type { get; set; }
        public string Code { get; set; }
        public override EMedBase GetNewInstance() { return new Speciality(); }
        public override string ToString() { return Name; }
    }
}
