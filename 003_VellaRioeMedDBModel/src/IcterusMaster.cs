/*
 * Lookup data class with Id, Name and an integer Sequence value.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class IcterusMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Sequence { get; set; }
    }
}
