/*
 * Row with a required int drug_id, an optional drug_column, and frequency, remark and note texts.
 * An unset drug_id reads 0.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class Drugsubfile
    {
        public long ID { get; set; }
        public int drug_id { get; set; }
        public Nullable<int> drug_column { get; set; }
        public string drug_frequency { get; set; }
        public string drug_remark { get; set; }
        public string drug_note { get; set; }
    }
}
