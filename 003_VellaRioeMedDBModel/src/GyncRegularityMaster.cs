/*
 * Id and name pair for one entry in this regularity lookup list.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class GyncRegularityMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
