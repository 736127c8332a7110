/*
 * Data class pairing a long Id with an ONSET text value.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class OnsetMaster
    {
        public long Id { get; set; }
        public string ONSET { get; set; }
    }
}
