/*
 * Clinical sign group with a code, a name and a DisplayOrder; CliniSignMainGrId is nullable, so a
 * group may have no main group.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class ClinicalSignGr
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<long> CliniSignMainGrId { get; set; }
        public int DisplayOrder { get; set; }
    }
}
