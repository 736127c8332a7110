/*
 * Holds one ADVANCE record as flat public properties with no logic of its own. These cover receipt
 * fields (document number and date, payment mode, bank, cheque, received and utilised amounts),
 * patient name, address and phone fields, and appointment fields. GetNewInstance overrides
 * EMedBase to hand back a fresh, empty ADVANCE.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("ADVANCE")]
    [Serializable]
    public class ADVANCE : EMedBase
    {
        public string Id { get; set; }
        public DateTime DOC_date { get; set; }
        public int p_ID { get; set; }

        public string Patient_name { get; set; }
        public string Paym_mode { get; set; }
        public string Bank_name { get; set; }
        public string cheque_no { get; set; }
        /// <summary>
        /// cheque_DT, DOB, appdate and apptime are non-nullable DateTime values, so each reads as
        /// DateTime.MinValue until assigned, never null.
        /// </summary>
        public DateTime cheque_DT { get; set; }
        public double Rcvd_amount { get; set; }
        public double Amount_utilised { get; set; }
        public string doc_no { get; set; }
        public string patadd1 { get; set; }
        public string patadd2 { get; set; }
        public string patadd3 { get; set; }
        public string patcity { get; set; }
        public string patpin { get; set; }
        public string patstate { get; set; }
        public string pattel1 { get; set; }
        public string pattel2 { get; set; }
        public DateTime DOB { get; set; }
        public string CITY_ID { get; set; }
        public string state_ID { get; set; }
        public string appgivenby1 { get; set; }
        public string appgivenby2 { get; set; }
        public string appgivenby3 { get; set; }
        public DateTime appdate { get; set; }
        public DateTime apptime { get; set; }

        public string Patient_Fname { get; set; }
        public string Patient_Lname { get; set; }
        public string Patient_Mname { get; set; }
        public string bankcode { get; set; }
        public string patlocality { get; set; }
        public string stdcode { get; set; }
        public string MOBILE_NO { get; set; }
        public string branch { get; set; }
        public string loc_code { get; set; }
        /// <summary>
        /// Returns a new instance with every property at its default: null strings, zero numbers
        /// and DateTime.MinValue dates.
        /// </summary>
        public override EMedBase GetNewInstance()
        {
            return new ADVANCE();
        }
    }
}
