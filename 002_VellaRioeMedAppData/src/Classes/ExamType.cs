/*
 * Holds one ExamType row: Id, Name, ProductType, the ints DisplayOrder and PRINTORD, nine Is flags
 * and six Cap strings. GetNewInstance returns a fresh empty instance, and ToString returns Name.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("ExamType")]
    [Serializable]
    public class ExamType : EMedBase
    {
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A plain string here, not the ExamProductType enum, so this class does no conversion
        /// between them.
        /// </summary>
        public string ProductType  { get; set; }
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
        public int PRINTORD { get; set; }
        /// <summary>
        /// Each Cap string shares its suffix with one Is flag (Pain, Swell, Restrict, deformity,
        /// Tender, Movement); IsPair, IsRemark and IsResult have no Cap partner.
        /// </summary>
        public string CapPain { get; set; }
        public string CapSwell { get; set; }
        public string CapRestrict { get; set; }
        public string Capdeformity { get; set; }
        public string CapTender { get; set; }
        public string CapMovement { get; set; }
        
        public override EMedBase GetNewInstance()
        {
            return new ExamType();
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
