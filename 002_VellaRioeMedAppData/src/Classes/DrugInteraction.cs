/*
 * A serializable record tying two string ids, Gen_id1 and Gen_id2, to a description; nothing here
 * orders or deduplicates the pair.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class DrugInteraction : EMedBase
    {
        public string Id { get; set; }
        public string Gen_id1 { get; set; }
        public string Gen_id2 { get; set; }
        public string Inter_desc { get; set; }
        public override EMedBase GetNewInstance() { return new DrugInteraction(); }
    }
}
