/*
 * Data class for one lab test: code, names, rate and reference values. LabtestGroupId is nullable,
 * so a test may have no group. RangeFrom and RangeTo are doubles, and Unit, Method, Result and
 * Formula are free text.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class LabTestMaster
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<long> LabtestGroupId { get; set; }
        public double Rate { get; set; }
        public int DisplayOrder { get; set; }
        public string CommonName { get; set; }
        public string Charnum { get; set; }
        public double RangeFrom { get; set; }
        public double RangeTo { get; set; }
        public string Unit { get; set; }
        public int CommonId { get; set; }
        public string Method { get; set; }
        public string Result { get; set; }
        public string Formula { get; set; }
    }
}
