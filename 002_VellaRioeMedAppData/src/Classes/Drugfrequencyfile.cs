/*
 * Stores one frequency entry for an int drug_id within an int encounter_id, with a drug_column and
 * a from/to date range.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Drugfrequencyfile : EMedBase
    {

        public string Id { get; set; }
        public int encounter_id { get; set; }
        public int drug_id { get; set; }
        public int drug_column { get; set; }
        public string drug_frequency { get; set; }
        /// <summary>
        /// Nothing checks that drug_fromdate comes before drug_todate; both are DateTime values
        /// that default to DateTime.MinValue.
        /// </summary>
        public DateTime drug_fromdate { get; set; }
        public DateTime drug_todate { get; set; }
        public string drug_frequencyremark { get; set; }
        public string drug_note { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new Drugfrequencyfile();
        }
    }
}
