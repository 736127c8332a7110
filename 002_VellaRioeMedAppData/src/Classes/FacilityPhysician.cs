/*
 * Joins a FacilityId to a PhysicianUserId as a pair of strings, with its own string Id and no
 * checks on either side.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class FacilityPhysician : EMedBase
    {
        public string Id { get; set; }
        public string FacilityId { get; set; }
        public string PhysicianUserId { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new FacilityPhysician();
        }
    }
}
