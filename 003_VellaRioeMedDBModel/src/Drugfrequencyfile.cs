/*
 * Row with optional encounter_id, drug_id and drug_column values, a frequency string, remark and
 * note texts, and an optional date range.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class Drugfrequencyfile
    {
        public long Id { get; set; }
        public Nullable<int> encounter_id { get; set; }
        public Nullable<int> drug_id { get; set; }
        public Nullable<int> drug_column { get; set; }
        public string drug_frequency { get; set; }
        /// <summary>
        /// Either date may be null, and nothing here checks that drug_fromdate comes before
        /// drug_todate.
        /// </summary>
        public Nullable<System.DateTime> drug_fromdate { get; set; }
        public Nullable<System.DateTime> drug_todate { get; set; }
        public string drug_frequencyremark { get; set; }
        public string drug_note { get; set; }
    }
}
