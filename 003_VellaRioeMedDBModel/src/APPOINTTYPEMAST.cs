/*
 * Appointment type row holding a description, a length in minutes, and fee and tax amounts that
 * may be null.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class APPOINTTYPEMAST
    {
        public int Id { get; set; }
        public string APPOINT_TYPE_DESC { get; set; }
        public int DURATION_IN_MIN { get; set; }
        public Nullable<decimal> FEES { get; set; }
        public string Apptype { get; set; }
        public Nullable<decimal> TaxAmt { get; set; }
    }
}
