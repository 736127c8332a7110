/*
 * Holds one flat record of medicalprac_ and medicprac_ fields: names and title, clinic address
 * lines, phone numbers and email, speciality, DEGREES, ESTABLISHMENT and codes. Each is an
 * independent settable property with no validation.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class temp1 : EMedBase
    {
        public string medicalprac_ID { get; set; }
        public string medicalprac_Name { get; set; }
        public string medicprac_Clinicadd1 { get; set; }
        public string medicprac_Clinicadd2 { get; set; }
        public string medicprac_Clinicadd3 { get; set; }
        public string medicprac_Resphone { get; set; }
        public string medicprac_mobileno { get; set; }
        public string medicprac_emailid { get; set; }
        public string medicalprac_Speciality { get; set; }
        public string medicprac_Cliniclocality { get; set; }
        /// <summary>
        /// medicprac_ClinicCity, medicprac_ClinicState and medicprac_ClinicCountry are ints, while
        /// medicprac_Cliniclocality and medicprac_ClinicPincode are strings. A new instance
        /// therefore has 0 for the first three and null for the other two.
        /// </summary>
        public int medicprac_ClinicCity { get; set; }
        public int medicprac_ClinicState { get; set; }
        public int medicprac_ClinicCountry { get; set; }
        public string medicprac_ClinicPincode { get; set; }
        public string medicprac_stdcode { get; set; }
        public string medicalprac_lastname { get; set; }
        public string medicalprac_middlename { get; set; }
        public string medicprac_title { get; set; }
        /// <summary>
        /// medicalprac_fullname is stored on its own; nothing here builds it from medicalprac_Name,
        /// medicalprac_middlename and medicalprac_lastname.
        /// </summary>
        public string medicalprac_fullname { get; set; }
        public string medicprac_type { get; set; }
        public string MEDICALPRAC_CODE { get; set; }
        public string DEGREES { get; set; }
        public string MEDICPRAC_CLINICPHONE2 { get; set; }
        public string MEDICPRAC_CLINICPHONE1 { get; set; }
        public string ESTABLISHMENT { get; set; }
        public string sp_code { get; set; }
        /// <summary>
        /// isnode is an int, so it is 0 on a blank instance from GetNewInstance.
        /// </summary>
        public int isnode { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new temp1();
        }
    }
}
