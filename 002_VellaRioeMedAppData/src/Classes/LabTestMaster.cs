/*
 * Describes one lab test under a LabtestGroupId, with a Double Rate, a Unit and a numeric
 * RangeFrom to RangeTo span; it displays as its Name, or null when Name is unset.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class LabTestMaster : EMedBase
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string LabtestGroupId { get; set; }
        public Double Rate { get; set; }
        public int DisplayOrder { get; set; }
        public string CommonName { get; set; }
        public string Charnum { get; set; }
        /// <summary>
        /// RangeFrom and RangeTo are independent Doubles, both 0 on a new instance, and nothing
        /// checks that RangeFrom is at most RangeTo. Method, Result and Formula are free text that
        /// this type does not evaluate.
        /// </summary>
        public Double RangeFrom { get; set; }
        public Double RangeTo { get; set; }
        public string Unit { get; set; }
        public int CommonId { get; set; }
        public string Method { get; set; }
        public string Result { get; set; }
        public string Formula { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new LabTestMaster();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
