/*
 * Pairs an optional Drug_id with an optional Generic_id under its own long Id.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class DrugGenericMain
    {
        public long Id { get; set; }
        public Nullable<long> Drug_id { get; set; }
        public Nullable<long> Generic_id { get; set; }
    }
}
