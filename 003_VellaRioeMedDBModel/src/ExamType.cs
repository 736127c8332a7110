/*
 * Describes an exam type: its name, product type and display order, flags that choose which
 * findings apply, an optional print order, and caption strings for six of those findings.
 */
namespace VellaRio.eMedDB.Model
{
    using System;
    
    public partial class ExamType
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string ProductType { get; set; }
        public int DisplayOrder { get; set; }
        public bool IsPair { get; set; }
        public bool IsPain { get; set; }
        public bool IsSwell { get; set; }
        public bool IsRestrict { get; set; }
        public bool IsDeformity { get; set; }
        public bool IsTender { get; set; }
        public bool IsMovement { get; set; }
        public bool IsRemark { get; set; }
        public bool IsResult { get; set; }
        /// <summary>
        /// Nullable, so a row may have no print order, while DisplayOrder always holds an int.
        /// </summary>
        public Nullable<int> PRINTORD { get; set; }
        public string CapPain { get; set; }
        public string CapSwell { get; set; }
        public string CapRestrict { get; set; }
        public string Capdeformity { get; set; }
        public string CapTender { get; set; }
        public string CapMovement { get; set; }
    }
}
