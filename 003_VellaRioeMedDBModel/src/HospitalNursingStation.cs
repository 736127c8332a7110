/*
 * Names a nursing station placed on a floor by its id.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class HospitalNursingStation
    {
        public long Id { get; set; }
        public string StationName { get; set; }
        public long FloorId { get; set; }
    }
}
