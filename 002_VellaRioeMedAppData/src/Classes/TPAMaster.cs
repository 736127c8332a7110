/*
 * A serializable record whose ToString returns NAME; AddressId and PersonContactId are plain
 * string ids that nothing here looks up.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class TPAMaster : EMedBase
    {
        public string Id { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public string AddressId { get; set; }
        public string PersonContactId { get; set; }
        public override EMedBase GetNewInstance() { return new TPAMaster(); }
        public override string ToString() { return NAME; }
    }
}
