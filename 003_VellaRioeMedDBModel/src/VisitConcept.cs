/*
 * Generic per-consult entry whose kind is given by the Other_type string, with Other_id and an
 * optional Other_no beside it. It holds an optional from/to date pair (Other_date, Other_Todate),
 * a period string, four free-text fields, an optional decimal rate, a nullable LastRecord byte and
 * follow-up text. IsApproved is non-nullable, so a row that never sets it reads as not approved.
 */
using System;
namespace VellaRio.eMedDB.Model
{
    public class VisitConcept
    {
        public long Id { get; set; }
        public long Consult_id { get; set; }
        public long Other_id { get; set; }
        public string Other_type { get; set; }
        public Nullable<int> Other_no { get; set; }
        public string Other_remark { get; set; }
        public Nullable<System.DateTime> Other_date { get; set; }
        public Nullable<System.DateTime> Other_Todate { get; set; }
        public string Other_Period { get; set; }
        public string Other_Field1 { get; set; }
        public string Other_Field2 { get; set; }
        public string Other_Field3 { get; set; }
        public string Other_Field4 { get; set; }
        public Nullable<decimal> Other_Rate { get; set; }
        public Nullable<byte> LastRecord { get; set; }
        public bool IsApproved { get; set; }
        public string followup_comment { get; set; }

    }
}
