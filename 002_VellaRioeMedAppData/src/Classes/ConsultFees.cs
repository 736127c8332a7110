/*
 * Stores one fee line for a consultation, keyed by an integer ID and tied to the string
 * Consult_ID, P_ID and Appointment_ID values.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class ConsultFees : EMedBase
	{
        public int ID { get; set; }
        public string Consult_ID { get; set; }
        public string P_ID { get; set; }
        public string Appointment_ID { get; set; }
        public double Fees { get; set; }
        public double Disc_Perc { get; set; }
        /// <summary>
        /// Nothing here derives Disc_Amt or Balance from Fees and Disc_Perc. Each holds what the
        /// caller sets and is 0 by default.
        /// </summary>
        public double Disc_Amt { get; set; }
        public double Balance { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new ConsultFees();
		}
    }
}
