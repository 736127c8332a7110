/*
 * Links a facility to a user by plain ids, tagged with a physician type string.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class FacilityDefaultPhysician
    {
        public long Id { get; set; }
        public long FacilityId { get; set; }
        public long UserId { get; set; }
        public string PhysicianType { get; set; }
    }
}
