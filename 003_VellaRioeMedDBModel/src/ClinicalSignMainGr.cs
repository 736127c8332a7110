/*
 * Top-level clinical sign group holding only an id, a code and a name.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class ClinicalSignMainGr
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
