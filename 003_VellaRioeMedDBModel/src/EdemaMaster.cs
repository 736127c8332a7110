/*
 * Named list entry with int Id and Sequence, each reading 0 until set.
 */
namespace VellaRio.eMedDB.Model
{
    public class EdemaMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Sequence { get; set; }
    }
}
