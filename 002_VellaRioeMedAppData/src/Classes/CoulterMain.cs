/*
 * Holds one Coulter record keyed by the int Coult_id. Its four histogram properties are raw
 * strings that this type never parses.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CoulterMain : EMedBase
    {
        public int Coult_id { get; set; }
        public string p_code { get; set; }
        public int p_id { get; set; }
        public DateTime Coult_datetime { get; set; }
        public string WBCHisto { get; set; }
        public string PltRawHisto { get; set; }
        public string PltFitHisto { get; set; }
        public string RBCHisto { get; set; }
        /// <summary>
        /// IsTransfer is an int rather than a bool, so it can hold any value, not only 0 or 1.
        /// </summary>
        public int IsTransfer { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new CoulterMain();
        }
    }
}
