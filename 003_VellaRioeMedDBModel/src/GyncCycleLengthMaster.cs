/*
 * Id and name pair for one entry in this cycle length lookup list.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class GyncCycleLengthMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
