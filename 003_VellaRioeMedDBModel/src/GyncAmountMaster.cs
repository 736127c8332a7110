/*
 * Id and name pair for one entry in this amount lookup list.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class GyncAmountMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
