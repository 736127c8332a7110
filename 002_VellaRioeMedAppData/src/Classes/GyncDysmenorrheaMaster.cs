/*
 * A serializable lookup entry pairing an int Id with a Name; ToString returns only Name, which is
 * null if never set.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class GyncDysmenorrheaMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance() { return new GyncDysmenorrheaMaster(); }
        public override string ToString() { return Name; }
    }
}
