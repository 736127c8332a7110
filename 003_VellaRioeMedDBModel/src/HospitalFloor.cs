/*
 * Names one floor within a hospital given by its id.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class HospitalFloor
    {
        public long Id { get; set; }
        public long HospitalId { get; set; }
        public string Name { get; set; }
    }
}
