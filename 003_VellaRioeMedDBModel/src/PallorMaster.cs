/*
 * Lookup data class with only an integer Id and a Name.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class PallorMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
