/*
 * Holds one Drug row of string and int fields for code, name, routes, group, brand, strength, unit
 * and notes, with GetNewInstance returning a fresh empty Drug. ToString builds the display text
 * from the brand name and the drug name.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("Drug")]
    [Serializable]
    public class Drug : EMedBase
    {
        public string Id { get; set; }
        public string Drug_Code { get; set; }
        public string Drug_Name { get; set; }
        public string Drug_Routes { get; set; }
        public string DrugGr_ID { get; set; }
        public string drug_brandname { get; set; }
        public string drug_strength { get; set; }
        public string drug_adverseEffect { get; set; }
        public string drug_precaution { get; set; }
        public int drug_row { get; set; }
        public int drug_column { get; set; }
        public string drug_unit { get; set; }
        public int drug_formulation { get; set; }
        public string REMARK { get; set; }
        public string generic_name { get; set; }
        public int requiredate { get; set; }
        public string  adverse_effect { get; set; }
        public string  precaution { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new Drug();
        }

        /// <summary>
        /// Trims each part. For example, drug_brandname " Abc " and Drug_Name "xyz " give "Abc
        /// (xyz)". A null brand with a name gives " (xyz)" with a leading space, and a null or
        /// blank Drug_Name adds nothing.
        /// </summary>
        public override string ToString()
        {
            string s = "";
            if (this.drug_brandname != null) s += this.drug_brandname.Trim();
            if (!string.IsNullOrWhiteSpace(this.Drug_Name)) s += " (" + this.Drug_Name.Trim() + ")";
            return s;
        }
    }
}
