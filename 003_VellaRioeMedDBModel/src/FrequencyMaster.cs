/*
 * Id and name pair for one frequency in a lookup list.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class FrequencyMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
