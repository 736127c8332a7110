/*
 * Data class for a patient record. DataSourceBase loads one by the visit's P_id, and when none
 * exists it uses a new instance instead, so readers meet null strings and zero ids rather than a
 * null object. Most demographic and habit fields are integer ids. The doctors, insurer, TPA,
 * addresses and contact are optional long ids. The expiry fields sit beside DiceasedDate and
 * DeceasedReason.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class PatientMaster
    {
        public long Id { get; set; }
        /// <summary>
        /// DataSourceBase.PatientDetails shows this trimmed as the Patient Code.
        /// </summary>
        public string p_Code { get; set; }
        /// <summary>
        /// Id of a Titlemaster row. DataSourceBase looks the title up by this id, and when no row
        /// matches, including the 0 of a new instance, it shows no title.
        /// </summary>
        public int p_title { get; set; }
        public string p_firstName { get; set; }
        public int p_suffix { get; set; }
        public string p_lastname { get; set; }
        public string p_middlename { get; set; }
        public Nullable<System.DateTime> p_consultationdate { get; set; }
        /// <summary>
        /// Nullable; DataSourceBase.PatientAge returns an empty string when this is null, and
        /// otherwise the whole years up to the visit date.
        /// </summary>
        public Nullable<System.DateTime> p_dob { get; set; }
        /// <summary>
        /// Free text. DataSourceBase treats only "F", after trimming and upper-casing (so " f "
        /// counts), as female. Any other value, including null, reads as male.
        /// </summary>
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
        public Nullable<long> p_familyDoctor { get; set; }
        public Nullable<long> p_referDocto { get; set; }
        public string p_printname { get; set; }
        public string p_administrativecomment { get; set; }
        public string p_drugrelatedcomment { get; set; }
        public string p_diseaserelatedcomment { get; set; }
        public string p_otheraddiction { get; set; }
        public string p_expired { get; set; }
        public string p_expiredreason { get; set; }
        public Nullable<System.DateTime> p_expiredate { get; set; }
        public Nullable<long> InsuranceMasterId { get; set; }
        public string P_INSURPOLICYNO { get; set; }
        public Nullable<long> TPAMasterId { get; set; }
        public string P_TPANO { get; set; }
        public int isnode { get; set; }
        public int p_comid { get; set; }
        public int p_ocpid { get; set; }
        public double Weight { get; set; }
        public double Height { get; set; }
        public bool Block_Patient { get; set; }
        public string Remark { get; set; }
        public Nullable<System.DateTime> CreatedOn { get; set; }
        public Nullable<System.DateTime> ModifiedOn { get; set; }
        public int LocationId { get; set; }
        public Nullable<long> ResidentialAddressId { get; set; }
        public Nullable<long> OfficialAddressId { get; set; }
        public Nullable<long> PersonContactId { get; set; }
        public string UID { get; set; }
        public string PAN { get; set; }
        public Nullable<System.DateTime> DiceasedDate { get; set; }
        public string DeceasedReason { get; set; }
    }
}
