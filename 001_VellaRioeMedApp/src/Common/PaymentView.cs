using System;

namespace VellaRio.eMedApp.Common
{
    /// <summary>
    /// One payment receipt as shown in the payments grid of PaymentReceiveCnt.
    /// </summary>
    public class PaymentView
    {
        public string PaymentMode { get; set; }
        public DateTime? ReceiptDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Remarks { get; set; }
        public decimal Amount { get; set; }
        public long Id { get; set; }
    }
}
