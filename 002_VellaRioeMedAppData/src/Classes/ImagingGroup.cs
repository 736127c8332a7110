/*
 * A serializable row with string ids, Code, Name, DisplayOrder and I_O; ToString returns only
 * Name, so an unset Name reads as null.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ImagingGroup : EMedBase
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string MedicalPractitionerId { get; set; }
        public int DisplayOrder { get; set; }
        public string I_O { get; set; }
        public override EMedBase GetNewInstance() { return new ImagingGroup(); }
        public override string ToString() { return Name; }
    }
}
