/*
 * Holds a DISCHARGE_CONDITION text under a DOC_ID; both are strings and default to null.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Dischargecond : EMedBase
    {
        public string DISCHARGE_CONDITION { get; set; }
        public string DOC_ID { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new Dischargecond();
        }
    }
}
