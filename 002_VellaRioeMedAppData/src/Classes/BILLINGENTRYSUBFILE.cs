/*
 * Holds one billing sub-record. MAIN_Doc_id is a plain string, and the type keeps no object
 * reference to a BILLINGENTRY.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class BILLINGENTRYSUBFILE : EMedBase
    {
        public string Doc_id { get; set; }
        public string REF_NO { get; set; }
        public string MAIN_Doc_id { get; set; }
        public string consult_ID { get; set; }
        public Double BILL_AMT { get; set; }

        public string p_id { get; set; }
        public DateTime consult_date { get; set; }
        public Double Charge_Amt { get; set; }

        /// <summary>
        /// Charges and ServiceTax are strings while BILL_AMT and Charge_Amt are Doubles, so any
        /// arithmetic on the first two needs parsing first.
        /// </summary>
        public string Charges { get; set; }
        public string ServiceTax { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new BILLINGENTRYSUBFILE();
        }
    }
}
