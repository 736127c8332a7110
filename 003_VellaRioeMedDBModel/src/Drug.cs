/*
 * Data record for one drug. Codes, names, routes, strength, unit, frequency and warning texts are
 * free strings, alongside optional group, formulation and row/column numbers. Because the class
 * has no logic, drug_adverseEffect and adverse_effect, like drug_precaution and precaution, are
 * separate values that nothing keeps in step.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class Drug
    {
        public long Id { get; set; }
        public string Drug_Code { get; set; }
        public string Drug_Name { get; set; }
        public string Drug_Routes { get; set; }
        public Nullable<long> DrugGr_ID { get; set; }
        public string drug_brandname { get; set; }
        public string drug_strength { get; set; }
        public string drug_adverseEffect { get; set; }
        public string drug_precaution { get; set; }
        public Nullable<int> drug_row { get; set; }
        public Nullable<int> drug_column { get; set; }
        public string drug_unit { get; set; }
        public Nullable<int> drug_formulation { get; set; }
        public string REMARK { get; set; }
        public string generic_name { get; set; }
        /// <summary>
        /// requiredate is a nullable short, not a date or bool; this class gives no meaning to its
        /// values.
        /// </summary>
        public Nullable<short> requiredate { get; set; }
        public string adverse_effect { get; set; }
        public string precaution { get; set; }
        public string drug_frequency { get; set; }
    }
}
