/*
 * Describes a hospital with address and contact ids, a contact person, and collections of its
 * encounters and physicians.
 */
namespace VellaRio.eMedDB.Model
{
    using System.Collections.Generic;
    
    public partial class Hospital
    {
        /// <summary>
        /// Starts both collections as empty sets so callers can add items at once without a null
        /// check.
        /// </summary>
        public Hospital()
        {
            this.HospitalEncounters = new HashSet<HospitalEncounter>();
            this.HospitalPhysicians = new HashSet<HospitalPhysician>();
        }
    
        public long Id { get; set; }
        public string Name { get; set; }
        public long AddressId { get; set; }
        public long ContactId { get; set; }
        public string ContactPerson { get; set; }
        
        public virtual ICollection<HospitalEncounter> HospitalEncounters { get; set; }
        public virtual ICollection<HospitalPhysician> HospitalPhysicians { get; set; }
    }
}
