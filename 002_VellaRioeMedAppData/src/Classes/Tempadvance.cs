/*
 * Holds one flat record that combines several groups of fields, each an independent settable
 * property with no cross-checks. It has document fields (Doc_id, DOC_date, doc_no), payment fields
 * (Paym_mode, bank, cheque and amounts), patient name and address fields, and appointment fields.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class tempadvance : EMedBase
    {
        public string Doc_id { get; set; }
        public DateTime DOC_date { get; set; }
        public int p_ID { get; set; }
        public string Patient_name { get; set; }
        public string Paym_mode { get; set; }
        public string Bank_name { get; set; }
        public string cheque_no { get; set; }
        public DateTime cheque_DT { get; set; }
        /// <summary>
        /// Rcvd_amount and Amount_utilised are separate Doubles, and the type computes no balance
        /// from them. For 500 received and 200 utilised, the caller must subtract to get 300.
        /// </summary>
        public Double Rcvd_amount { get; set; }
        public Double Amount_utilised { get; set; }
        public string doc_no { get; set; }
        public string patadd1 { get; set; }
        public string patadd2 { get; set; }
        public string patadd3 { get; set; }
        public string patcity { get; set; }
        public string patpin { get; set; }
        public string patstate { get; set; }
        public string pattel1 { get; set; }
        public string pattel2 { get; set; }
        /// <summary>
        /// DOB, cheque_DT, appdate and apptime are DateTime values that stay DateTime.MinValue
        /// until set, so the type itself cannot tell a missing date from that value.
        /// </summary>
        public DateTime DOB { get; set; }
        public string CITY_ID { get; set; }
        public string state_ID { get; set; }
        public string appgivenby1 { get; set; }
        public string appgivenby2 { get; set; }
        public string appgivenby3 { get; set; }
        public DateTime appdate { get; set; }
        public DateTime apptime { get; set; }
        /// <summary>
        /// Patient_Fname, Patient_Mname and Patient_Lname sit beside Patient_name; nothing here
        /// builds one from the others.
        /// </summary>
        public string Patient_Fname { get; set; }
        public string Patient_Lname { get; set; }
        public string Patient_Mname { get; set; }
        public string bankcode { get; set; }
        public string patlocality { get; set; }
        public string stdcode { get; set; }
        public string MOBILE_NO { get; set; }
        public string branch { get; set; }
        public string loc_code { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new tempadvance();
        }
    }
}
