/*
 * Holds one settings record for a doctor and two clinics. It covers the doctor's names, degree,
 * speciality and contact details, each clinic's address, phones and consulting hours, fees, and a
 * group of integer options for printing and reports. The class only stores these values; nothing
 * in it checks or combines them.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Personalsetting : EMedBase
	{
        public int personalsetting_id { get; set; }
        public string doctor_name { get; set; }
        public string doctor_degree { get; set; }
        public string doctor_speciality { get; set; }
        /// <summary>
        /// The clinic1_ and clinic2_ fields form two parallel sets of the same shape. Each set has
        /// three address lines, a locality, an int city id, a pincode, an stdcode, two phone
        /// strings and two consulting-day slots.
        /// </summary>
        public string clinic1_add1 { get; set; }
        public string clinic1_add2 { get; set; }
        public string clinic1_add3 { get; set; }
        public string clinic1_locality { get; set; }
        public int clinic1_cityid { get; set; }
        public string clinic1_pincode { get; set; }
        public string clinic1_stdcode { get; set; }
        public string clinic1_phoneno1 { get; set; }
        public string clinic1_phone2 { get; set; }
        /// <summary>
        /// Each consulting slot is a day string with from and to strings. Times are kept as text,
        /// so nothing here checks that from comes before to.
        /// </summary>
        public string clinic1_consulatingday1 { get; set; }
        public string clinic1_from1 { get; set; }
        public string clinic1_to1 { get; set; }
        public string clinic1_consulatingday2 { get; set; }
        public string clinic1_from2 { get; set; }
        public string clinic1_to2 { get; set; }
        public string clinic2_add1 { get; set; }
        public string clinic2_add2 { get; set; }
        public string clinic2_add3 { get; set; }
        public string clinic2_locality { get; set; }
        public int clinic2_cityid { get; set; }
        public string clinic2_pincode { get; set; }
        public string clinic2_stdcode { get; set; }
        public string clinic2_phoneno1 { get; set; }
        public string clinic2_phone2 { get; set; }
        public string clinic2_consulatingday1 { get; set; }
        public string clinic2_from1 { get; set; }
        public string clinic2_to1 { get; set; }
        public string clinic2_consulatingday2 { get; set; }
        public string clinic2_from2 { get; set; }
        public string clinic2_to2 { get; set; }
        public string foote_note { get; set; }
        public string doctor_middlename { get; set; }
        public string doctor_lastname { get; set; }
        public string doctor_cellno { get; set; }
        public string doctor_email { get; set; }
        public string personal_title { get; set; }
        public string signfile_name { get; set; }
        /// <summary>
        /// First_visit_fees and Followups_fees are doubles and read 0 on a new instance.
        /// </summary>
        public double First_visit_fees { get; set; }
        public double Followups_fees { get; set; }
        public int clinic_id { get; set; }
        /// <summary>
        /// home_lab, PRINTERRQD, Viewreport, PrintPatient and Concession are plain ints, not bools,
        /// so they can hold any integer.
        /// </summary>
        public int home_lab { get; set; }
        public int PRINTERRQD { get; set; }
        public int Viewreport { get; set; }
        public int PrintPatient { get; set; }
        public string LogoName { get; set; }
        public string Establishment { get; set; }
        public int Concession { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Personalsetting();
		}
    }
}
