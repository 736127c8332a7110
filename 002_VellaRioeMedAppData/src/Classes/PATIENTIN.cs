/*
 * Holds one patient arrival record with ids, IN_DATE, SYMPTOMS, PAYMENT, STATUS and Waiting_Time,
 * plus the City, P_Code and P_Name strings.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class PATIENTIN : EMedBase
	{
        public string PatientIn_id { get; set; }
        public string P_ID { get; set; }
        public DateTime IN_DATE { get; set; }
        public string SYMPTOMS { get; set; }
        /// <summary>
        /// CONSULTED is an int while Done is a bool. The class keeps them independent, so setting
        /// one never changes the other.
        /// </summary>
        public int CONSULTED { get; set; }
        public double PAYMENT { get; set; }
        public string STATUS { get; set; }
        public string Waiting_Time { get; set; }
        public string City { get; set; }
        public string P_Code { get; set; }
        public string P_Name { get; set; }
        public bool Done { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new PATIENTIN();
		}
    }
}
