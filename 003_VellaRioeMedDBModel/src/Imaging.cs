/*
 * Two data classes: Imaging and ImagingGroup. An Imaging row points to its group through the
 * nullable ImagingGroupId, so it may have none. Both carry Code, Name, DisplayOrder and an I_O
 * string. Imaging adds a double Rate, the IsPair flag and free-text result and common names.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class Imaging
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<long> ImagingGroupId { get; set; }
        public double Rate { get; set; }
        public int DisplayOrder { get; set; }
        public bool IsPair { get; set; }
        public string IMG_RESULTS { get; set; }
        public string CommonName { get; set; }
        public string I_O { get; set; }
    }

    public partial class ImagingGroup
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<long> MedicalPractitionerId { get; set; }
        public int DisplayOrder { get; set; }
        public string I_O { get; set; }
    }
}
