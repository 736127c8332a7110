/*
 * Holds one sub-entry for a generic id, keyed by GENERICSUB_ID, with a type string, an optional
 * IND_ID, and precaution and adverse effect text.
 */
namespace VellaRio.eMedDB.Model
{
    using System;
    
    public partial class GenericSub
    {
        public long GENERIC_ID { get; set; }
        public long GENERICSUB_ID { get; set; }
        public string GENERIC_TYPE { get; set; }
        public Nullable<long> IND_ID { get; set; }
        public string Precaution { get; set; }
        public string AdverseEffect { get; set; }
    }
}
