/*
 * A serializable record of two non-nullable DateTimes and two strings; nothing here checks that
 * LOC_FROMDATE comes before LOC_TODATE.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class LocavaiLdate : EMedBase
    {
        public DateTime LOC_FROMDATE { get; set; }
        public DateTime LOC_TODATE { get; set; }
        public string LOC_id { get; set; }
        public string LOC_CODE { get; set; }
        public override EMedBase GetNewInstance() { return new LocavaiLdate(); }
    }
}
