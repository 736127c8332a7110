/*
 * Holds one payment against an InvoiceId. It records the amount, PaymentMode, bank id, cheque
 * number and status, an IsCredit flag, remarks, and create and update stamps with their user ids.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class PaymentReceipt : EMedBase
	{
        public string Id { get; set; }
        public string InvoiceId { get; set; }
        public double Amount { get; set; }
        public string PaymentMode { get; set; }
        /// <summary>
        /// BankMasterId, CreatedBy and UpdatedBy are ints that default to 0, and CreateDate and
        /// UpdateDate default to DateTime.MinValue when never set.
        /// </summary>
        public int BankMasterId { get; set; }
        public string ChequeNo { get; set; }
        public string ChequeStatus { get; set; }
        public bool IsCredit { get; set; }
        public string Remarks { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public int CreatedBy { get; set; }
        public int UpdatedBy { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new PaymentReceipt();
		}
    }
}
