/*
 * Defines an encounter code with its description and optional fees and tax amount.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class encounter
    {
        public int encounter_id { get; set; }
        public string encounter_code { get; set; }
        public string encounter_desc { get; set; }
        /// <summary>
        /// decimal? lets fees or tax stay unset, which is distinct from a stored zero.
        /// </summary>
        public decimal? Fees { get; set; }
        public decimal? TaxAmt { get; set; }
    }
}
