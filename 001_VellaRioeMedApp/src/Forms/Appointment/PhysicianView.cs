using System.Collections.Generic;
using System.Linq;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.Appointment
{
    /// <summary>
    /// A physician in the appointment book's drop-down: Id is the physician's SyreToUser Id.
    /// </summary>
    public class PhysicianView
    {
        private const int DOCTOR_ROLE = 2;

        public long Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Enabled users with the doctor role who work at the facility, by name. When no physician
        /// is mapped to the facility, every enabled doctor is listed.
        /// </summary>
        public static List<PhysicianView> GetPhysicians(long facilityId)
        {
            using (eMedDBContext ctx = new eMedDBContext())
            {
                var db = ctx.DB;
                var doctors = from u in db.SyreToUsers
                              join r in db.UserRoles on u.Id equals r.UserId
                              where r.RoleId == DOCTOR_ROLE && !u.IsDisabled
                              select new { u.Id, u.Name };
                var atFacility = from u in doctors
                                 join f in db.FacilityPhysicians on u.Id equals f.PhysicianUserId
                                 where f.FacilityId == facilityId
                                 select u;
                var found = atFacility.Distinct().ToList();
                if (found.Count == 0) found = doctors.Distinct().ToList();
                return found.OrderBy(u => u.Name).Select(u => new PhysicianView { Id = u.Id, Name = u.Name }).ToList();
            }
        }
    }
}
