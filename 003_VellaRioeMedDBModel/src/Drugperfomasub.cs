/*
 * Line item under an optional Drugperfoma_id, giving drug, formula and route id values, frequency,
 * dose and unit text, an optional day count and several remark strings.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class Drugperfomasub
    {
        public long ID { get; set; }
        public Nullable<long> Drugperfoma_id { get; set; }
        public Nullable<long> Drug_id { get; set; }
        public Nullable<int> Formula_id { get; set; }
        public Nullable<int> route_id { get; set; }
        public string Freq { get; set; }
        /// <summary>
        /// row and col are optional numbers. Drugdose is text, so any arithmetic on a dose first
        /// needs parsing it.
        /// </summary>
        public Nullable<int> row { get; set; }
        public Nullable<int> col { get; set; }
        public string Drugdose { get; set; }
        public Nullable<int> days { get; set; }
        public string remark { get; set; }
        public string drugunit { get; set; }
        public string drug_remark { get; set; }
        public string drug_remark1 { get; set; }
        public Nullable<int> Other_no { get; set; }
    }
}
