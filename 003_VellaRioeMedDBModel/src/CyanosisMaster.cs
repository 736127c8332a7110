/*
 * Named list entry whose non-nullable Sequence reads 0 when unset.
 */
namespace VellaRio.eMedDB.Model
{
    public class CyanosisMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Sequence { get; set; }
    }
}
