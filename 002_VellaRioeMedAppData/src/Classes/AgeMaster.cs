/*
 * A serializable id and name pair whose text form is just Name, so an unset Name makes ToString
 * return null.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class AgeMaster : EMedBase
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance() { return new AgeMaster(); }
        public override string ToString() { return Name; }
    }
}
