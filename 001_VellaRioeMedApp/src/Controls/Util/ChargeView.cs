using System;

namespace VellaRio.eMedApp.Controls.Util
{
    /// <summary>
    /// One invoice line as shown in the charges grid of AddChargeCnt.
    /// </summary>
    public class ChargeView
    {
        public string Desctiption { get; set; }
        public DateTime CreateDate { get; set; }
        public decimal UnitPrice { get; set; }
        public int Quantity { get; set; }
        public decimal Total { get; set; }
        public long Id { get; set; }
    }
}
