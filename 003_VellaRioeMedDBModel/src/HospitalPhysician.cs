/*
 * Links a physician to a hospital with a type string, keeping both ids and virtual references to
 * the Hospital and Physician objects.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class HospitalPhysician
    {
        public long Id { get; set; }
        public long HospitalId { get; set; }
        public long PhysicianId { get; set; }
        public string PhysicianType { get; set; }
    
        public virtual Hospital Hospital { get; set; }
        public virtual Physician Physician { get; set; }
    }
}
