/*
 * Database row for a clubbing list entry: id, name and an integer Sequence.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class ClubbingMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Sequence { get; set; }
    }
}
