/*
 * Id and name pair for one entry in this amenorrhea lookup list.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class GyncAmenorrheaMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
