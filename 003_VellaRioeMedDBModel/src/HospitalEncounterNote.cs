/*
 * One note written by a physician against a hospital encounter id, with create and update
 * timestamps.
 */
namespace VellaRio.eMedDB.Model
{
    using System;
    
    public partial class HospitalEncounterNote
    {
        public long Id { get; set; }
        public long HospitalEncounterId { get; set; }
        public long PhysicianId { get; set; }
        public string Notes { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime UpdateDate { get; set; }
    }
}
