/*
 * Links a facility to a physician user by id, with virtual references to the related
 * FacilityMaster and SyreToUser objects.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class FacilityPhysician
    {
        public long Id { get; set; }
        public long FacilityId { get; set; }
        public long PhysicianUserId { get; set; }
    
        public virtual FacilityMaster FacilityMaster { get; set; }
        public virtual SyreToUser SyreToUser { get; set; }
    }
}
