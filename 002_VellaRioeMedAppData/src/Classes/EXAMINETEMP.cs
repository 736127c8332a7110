/*
 * A serializable pair of strings, Examine_type and Examine_value, with no logic beyond
 * GetNewInstance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class EXAMINETEMP : EMedBase
    {
        public string Examine_type { get; set; }
        public string Examine_value { get; set; }
        public override EMedBase GetNewInstance() { return new EXAMINETEMP(); }
    }
}
