/*
 * Keeps one record as a flat, serializable set of settable properties with no validation or
 * derived values. Coded attributes such as title, religion and blood group are ints, while
 * identifiers and comments are strings. The address, contact, insurance and TPA links are string
 * ids that nothing here resolves. GetNewInstance returns a fresh, empty PatientMaster typed as
 * EMedBase.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class PatientMaster : EMedBase
    {
        public string Id { get; set; }
        public string p_Code { get; set; }
        public int p_title { get; set; }
        public string p_firstName { get; set; }
        public int p_suffix { get; set; }
        public string p_lastname { get; set; }
        public string p_middlename { get; set; }
        public DateTime p_consultationdate { get; set; }
        /// <summary>
        /// p_dob, p_consultationdate, p_expiredate, CreatedOn and ModifiedOn are non-nullable, so
        /// any unset one reads as DateTime.MinValue; nothing here stamps CreatedOn or ModifiedOn.
        /// </summary>
        public DateTime p_dob { get; set; }
        public string p_sex { get; set; }
        public int p_religion { get; set; }
        public int p_maritalstatus { get; set; }
        public int p_education { get; set; }
        public int p_bloodgr { get; set; }
        public int p_alcohol { get; set; }
        public int p_smoking { get; set; }
        public int p_tobacco { get; set; }
        public int p_diet { get; set; }
        public int p_exercise1 { get; set; }
        public int p_exercise2 { get; set; }
        public int p_exercise3 { get; set; }
        public int p_exercisetype1 { get; set; }
        public int p_exercisetype2 { get; set; }
        public int p_exercisetype3 { get; set; }
        public string p_familyDoctor { get; set; }
        public string p_referDocto { get; set; }
        public string p_printname { get; set; }
        public string p_administrativecomment { get; set; }
        public string p_drugrelatedcomment { get; set; }
        public string p_diseaserelatedcomment { get; set; }
        public string p_otheraddiction { get; set; }
        /// <summary>
        /// p_expired is a string rather than a bool, and nothing ties it to p_expiredate or
        /// p_expiredreason, so setting one leaves the others unchanged.
        /// </summary>
        public string p_expired { get; set; }
        public string p_expiredreason { get; set; }
        public DateTime p_expiredate { get; set; }
        public string InsuranceMasterId { get; set; }
        public string P_INSURPOLICYNO { get; set; }
        public string TPAMasterId { get; set; }
        public string P_TPANO { get; set; }
        public int isnode { get; set; }
        public int p_comid { get; set; }
        public int p_ocpid { get; set; }
        /// <summary>
        /// Weight and Height are doubles with no unit or range check, and nothing here computes a
        /// value from them.
        /// </summary>
        public double Weight { get; set; }
        public double Height { get; set; }
        public bool Block_Patient { get; set; }
        public string Remark { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int LocationId { get; set; }
        public string ResidentialAddressId { get; set; }
        public string OfficialAddressId { get; set; }
        public string PersonContactId { get; set; }
        public string UID { get; set; }
        public string PAN { get; set; }
        public override EMedBase GetNewInstance() { return new PatientMaster(); }
    }
}
