/*
 * Holds one TempNew row as flat medicalprac_ and medicprac_ properties: code, type, title, name
 * parts and full name, DEGREES, speciality, ESTABLISHMENT, clinic and residence address and phone
 * fields, mobile, email, isnode and Remark. It has no logic beyond GetNewInstance, which returns a
 * fresh empty TempNew.
 */
using VellaRio.eMedDB;
using System;
namespace VellaRio.eMedAppData.Classes
{
    [TableName("TempNew")]
    [Serializable]
    public class TempNew : EMedBase
    {
        public string medicalprac_ID { get; set; }
        public string MEDICALPRAC_CODE { get; set; }
        public string medicprac_type { get; set; }
        public string medicprac_title { get; set; }
        public string medicalprac_Name { get; set; }
        public string medicalprac_middlename { get; set; }
        public string medicalprac_lastname { get; set; }
        /// <summary>
        /// A separately stored property, not computed from the name parts, so setting those parts
        /// leaves it unchanged.
        /// </summary>
        public string medicalprac_fullname { get; set; }
        public string DEGREES { get; set; }
        public string medicalprac_Speciality { get; set; }
        public string sp_code { get; set; }
        public string ESTABLISHMENT { get; set; }
        public string medicprac_Clinicadd1 { get; set; }
        public string medicprac_Clinicadd2 { get; set; }
        public string medicprac_Clinicadd3 { get; set; }
        public string medicprac_Cliniclocality { get; set; }
        /// <summary>
        /// Clinic city, state and country are ints while locality and pincode are strings. The
        /// residence side has only an int city, with no state or country property.
        /// </summary>
        public int medicprac_ClinicCity { get; set; }
        public int medicprac_ClinicState { get; set; }
        public int medicprac_ClinicCountry { get; set; }
        public string medicprac_ClinicPincode { get; set; }
        public string medicprac_stdcode { get; set; }
        public string MEDICPRAC_CLINICPHONE1 { get; set; }
        public string MEDICPRAC_CLINICPHONE2 { get; set; }
        public string medicprac_Resadd1 { get; set; }
        public string medicprac_Resadd2 { get; set; }
        public string medicprac_Resadd3 { get; set; }
        public string medicprac_Reslocality { get; set; }
        public int medicprac_ResCity { get; set; }
        public string medicprac_ResPincode { get; set; }
        public string medicprac_Resstdcode { get; set; }
        public string medicprac_Resphone { get; set; }
        public string MEDICPRAC_ResPHONE2 { get; set; }
        public string medicprac_mobileno { get; set; }
        public string medicprac_emailid { get; set; }
        /// <summary>
        /// An int, not a bool, starting at zero.
        /// </summary>
        public int isnode { get; set; }
        public string Remark { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new TempNew();
        }


    }
}
