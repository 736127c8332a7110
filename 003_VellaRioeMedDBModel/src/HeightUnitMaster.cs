/*
 * Id and name pair for one height unit in a lookup list.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class HeightUnitMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
