/*
 * Holds one receipt of money for a consultation: receipt number and date, total and received
 * amounts, payment mode, and bank, branch, cheque and reference details.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class RECEIVEDAMOUNT : EMedBase
	{
        public string Doc_id { get; set; }
        public string Rcvd_no { get; set; }
        public DateTime Rcvd_date { get; set; }
        /// <summary>
        /// consult_ID and p_ID are ints here, while ConsultFees and PATIENTIN keep their consult
        /// and patient ids as strings.
        /// </summary>
        public int consult_ID { get; set; }
        public int p_ID { get; set; }
        public double Total_Amount { get; set; }
        public string Paym_mode { get; set; }
        public string Bank_name { get; set; }
        public string cheque_no { get; set; }
        public DateTime cheque_DT { get; set; }
        /// <summary>
        /// Total_Amount and Rcvd_amount are stored separately; the class computes no balance from
        /// them.
        /// </summary>
        public double Rcvd_amount { get; set; }
        public int Ref_no { get; set; }
        public string bank_branch { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new RECEIVEDAMOUNT();
		}
    }
}
