/*
 * A serializable id and name entry; ToString returns Name unchanged and leaves Id out of the text
 * form.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class GyncCycleLengthMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance() { return new GyncCycleLengthMaster(); }
        public override string ToString() { return Name; }
    }
}
