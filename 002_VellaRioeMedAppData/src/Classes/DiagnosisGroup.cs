/*
 * A serializable lookup row with string Id, Code and Name and an int DisplayOrder; ToString shows
 * only Name, returning null if it is unset.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class DiagnosisGroup : EMedBase
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int DisplayOrder { get; set; }
        public override EMedBase GetNewInstance() { return new DiagnosisGroup(); }
        public override string ToString() { return Name; }
    }
}
