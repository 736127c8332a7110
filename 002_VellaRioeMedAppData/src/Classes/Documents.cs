/*
 * A serializable record with no logic; doc_date is a non-nullable DateTime, so an unset date reads
 * as DateTime.MinValue, and srno starts at 0.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Documents : EMedBase
    {
        public string doc_id { get; set; }
        public string P_id { get; set; }
        public string doc_name { get; set; }
        public DateTime doc_date { get; set; }
        public string p_docname { get; set; }
        public int srno { get; set; }
        public override EMedBase GetNewInstance() { return new Documents(); }
    }
}
