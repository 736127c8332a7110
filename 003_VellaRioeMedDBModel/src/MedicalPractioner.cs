/*
 * Data class for a practitioner record. DataSourceBase reads it for the addressed practitioner,
 * using the name parts, ESTABLISHMENT and the clinical address, and also to name an imaging
 * centre. Clinical and residence addresses are optional ids, and medicprac_comm is a double.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class MedicalPractioner
    {
        public long Id { get; set; }
        public string FirstName { get; set; }
        public string Speciality { get; set; }
        public string Lastname { get; set; }
        public string Middlename { get; set; }
        public int TitleId { get; set; }
        public string medicprac_type { get; set; }
        public string MEDICALPRAC_CODE { get; set; }
        public string DEGREES { get; set; }
        public string ESTABLISHMENT { get; set; }
        public string sp_code { get; set; }
        public int isnode { get; set; }
        public string Remark { get; set; }
        public string Ac_Type { get; set; }
        public string Item_Supply { get; set; }
        public double medicprac_comm { get; set; }
        public Nullable<long> ClinicalAddressId { get; set; }
        public Nullable<long> ResidenceAddressId { get; set; }
        /// <summary>
        /// A string; DataSourceBase.PopulatePractitioner parses it as a long and skips the contact
        /// lookup when parsing fails.
        /// </summary>
        public string PersonContactID { get; set; }
    }
}
