/*
 * A serializable, logic-free record; LOC_DAY and LOC_NDAY are stored separately, so nothing keeps
 * them in step, and LOC_FROMTIME is a full DateTime.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Locwiseslotseting : EMedBase
    {
        public string LOC_CODE { get; set; }
        public string LOC_DAY { get; set; }
        public int LOC_NDAY { get; set; }
        public DateTime LOC_FROMTIME { get; set; }
        public string LOC_id { get; set; }
        public string Ref_id { get; set; }
        public string DEFLOC_CODE { get; set; }
        public bool BREAKE { get; set; }
        public override EMedBase GetNewInstance() { return new Locwiseslotseting(); }
    }
}
