/*
 * Clinical sign row under an optional group (nullable ClinicalSignGroupId), with standard value
 * text, a display order and the flags IsInpair, IsRemark and IsStandard.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class Clinicalsign
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<long> ClinicalSignGroupId { get; set; }
        public string Standardvalue { get; set; }
        public bool IsInpair { get; set; }
        public bool IsRemark { get; set; }
        public bool IsStandard { get; set; }
        public int Displayorder { get; set; }
    }
}
