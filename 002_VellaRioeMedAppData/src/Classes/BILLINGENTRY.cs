/*
 * Carries the amounts of one bill as separate Double properties, each stored exactly as assigned;
 * nothing in the type computes Final_Bill_Amt or Tax_Amount from the others.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class BILLINGENTRY : EMedBase
    {
        public string Doc_id { get; set; }
        public string REF_NO { get; set; }
        public string CO_CODE { get; set; }
        public DateTime DOC_date { get; set; }
        public Double TOT_BILL_AMT { get; set; }
        public Double On_Amount { get; set; }
        public Double Discount { get; set; }
        /// <summary>
        /// Tax_Percentage and Tax_Amount are independent, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public Double Tax_Percentage { get; set; }

        public Double Final_Bill_Amt { get; set; }
        public Double Tax_Amount { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new BILLINGENTRY();
        }
    }
}
