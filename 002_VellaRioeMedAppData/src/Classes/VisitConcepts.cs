/*
 * Holds one Other_type entry under a Consult_id. Its generic slots (Other_no, Other_remark, a date
 * range, Other_Period, four Other_Field strings and Other_Rate) are stored without being
 * interpreted.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class VisitConcepts : EMedBase
    {
        public string Id { get; set; }
        public string Consult_id { get; set; }
        public string Other_id { get; set; }
        public string Other_type { get; set; }
        public int Other_no { get; set; }
        public string Other_remark { get; set; }
        /// <summary>
        /// Other_date and Other_Todate are unchecked DateTime values; both read DateTime.MinValue
        /// until they are assigned.
        /// </summary>
        public DateTime Other_date { get; set; }
        public DateTime Other_Todate { get; set; }
        public string Other_Period { get; set; }
        public string Other_Field1 { get; set; }
        public string Other_Field2 { get; set; }
        public string Other_Field3 { get; set; }
        public string Other_Field4 { get; set; }
        public double Other_Rate { get; set; }
        /// <summary>
        /// LastRecord is an int and IsApproved a bool, so a new instance starts at 0 and false.
        /// </summary>
        public int LastRecord { get; set; }
        public bool IsApproved { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new VisitConcepts();
        }
    }
}
