/*
 * A serializable record of name parts, codes and other text, whose ToString joins FirstName and
 * Lastname; GetNewInstance returns a fresh, empty one.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class MedicalPractioner : EMedBase
    {
        public string Id { get; set; }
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
        public string ClinicalAddressId { get; set; }
        public string ResidenceAddressId { get; set; }
        public string PersonContactID { get; set; }
        public override EMedBase GetNewInstance() { return new MedicalPractioner(); }
        /// <summary>
        /// Concatenation treats null as empty, so FirstName "X" with Lastname unset gives "X " with
        /// a trailing space, and both unset give a single space; Middlename is never included.
        /// </summary>
        public override string ToString() { return FirstName + " " + Lastname; }
    }
}
