/*
 * Data holder keyed by an int Coult_id, carrying p_code, an optional p_id and timestamp, and four
 * histogram strings kept as raw text that nothing here parses.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class CoulterMain
    {
        public int Coult_id { get; set; }
        public string p_code { get; set; }
        public Nullable<int> p_id { get; set; }
        public Nullable<System.DateTime> Coult_datetime { get; set; }
        public string WBCHisto { get; set; }
        public string PltRawHisto { get; set; }
        public string PltFitHisto { get; set; }
        public string RBCHisto { get; set; }
        public Nullable<short> IsTransfer { get; set; }
    }
}
