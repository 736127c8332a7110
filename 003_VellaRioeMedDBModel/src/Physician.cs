/*
 * Data class linking a Person and an optional user account to a degree, a speciality and a
 * SigningPhysicianId. Populate follows that id to another Physician when it is positive and
 * differs from the physician's own Id.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class Physician
    {
        public long Id { get; set; }
        public string Degree { get; set; }
        public string Speciality { get; set; }
        public long PersonId { get; set; }
        public Nullable<long> UserId { get; set; }
        public string CouncilRegistation { get; set; }
        public long SigningPhysicianId { get; set; }

        public virtual Person Person { get; set; }
    }
}
