/*
 * A serializable, logic-free record whose string ids, dates, counters and remark texts are all
 * plain settable properties; GetNewInstance returns a fresh, empty DrugPrescriptfile typed as
 * EMedBase.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class DrugPrescriptfile : EMedBase
    {
        public string Consult_id { get; set; }
        public string Other_type { get; set; }
        public string Drug_id { get; set; }
        public string Formulation_id { get; set; }
        public string Route_id { get; set; }
        public string Frequency { get; set; }
        /// <summary>
        /// From_Date, To_Date and Days are stored separately and nothing here derives one from the
        /// others, so editing one leaves the rest unchanged.
        /// </summary>
        public DateTime From_Date { get; set; }
        public DateTime To_Date { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }
        public int Other_no { get; set; }
        public string Drug_dose { get; set; }
        public string Remark { get; set; }
        public int Days { get; set; }
        public string drug_unit { get; set; }
        public string Drug_remark { get; set; }
        public string Drug_remark1 { get; set; }
        public int lastrecord { get; set; }
        public override EMedBase GetNewInstance() { return new DrugPrescriptfile(); }
    }
}
