/*
 * Treatments linked to a TreatmentGroup through the long TreatmentGroupId, which matches
 * TreatmentGroup.Id. Both classes carry two separate orderings: a nullable PRINTORD and a required
 * DisplayOrder.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class Treatment
    {
        public long Id { get; set; }
        public long TreatmentGroupId { get; set; }
        public string Name { get; set; }
        public string Result { get; set; }
        public Nullable<int> PRINTORD { get; set; }
        public int DisplayOrder { get; set; }

    }
    public class TreatmentGroup
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public bool Ispair { get; set; }
        public string ProductType { get; set; }
        public Nullable<int> PRINTORD { get; set; }
        public int DisplayOrder { get; set; }


    }
}
