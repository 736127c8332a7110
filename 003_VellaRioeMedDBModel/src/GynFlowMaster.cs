/*
 * Id and name pair for one entry in this flow lookup list.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class GynFlowMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
