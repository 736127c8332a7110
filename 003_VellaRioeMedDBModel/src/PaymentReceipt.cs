/*
 * Data class for one payment against an invoice, linked through InvoiceId. Amount is a decimal.
 * The payment mode and the cheque number, status, date and branch are stored as given, and
 * IsCredit and IsAdvance are flags. ReceiptNo is an int kept apart from Id.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class PaymentReceipt
    {
        public long Id { get; set; }
        public long InvoiceId { get; set; }
        public decimal Amount { get; set; }
        public string PaymentMode { get; set; }
        public int BankMasterId { get; set; }
        public string ChequeNo { get; set; }
        public string ChequeStatus { get; set; }
        public bool IsCredit { get; set; }
        public string Remarks { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public int CreatedBy { get; set; }
        public int UpdatedBy { get; set; }
        public int ReceiptNo { get; set; }
        public bool IsAdvance { get; set; }
        public Nullable<System.DateTime> ChequeDate { get; set; }
        public string BranchName { get; set; }
    }
}
