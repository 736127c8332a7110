using System.Linq;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.UserManagement
{
    public partial class FacPhysicianCtrl
    {
        /// <summary>
        /// Reads the facility's stored default physicians and the enabled users holding the
        /// doctor role, which the three lists offer.
        /// </summary>
        private void LoadPhy()
        {
            using (var ctx = new eMedDBContext())
            {
                var db = ctx.DB;
                physicians = db.FacilityDefaultPhysicians.Where(i => i.FacilityId == FacilityId).ToList();
                phyDDOptions = (from u in db.SyreToUsers
                                join r in db.UserRoles on u.Id equals r.UserId
                                where r.RoleId == DOCTOR_ROLE && !u.IsDisabled
                                select new { u.Id, u.Name }).Distinct().OrderBy(u => u.Name).ToList()
                               .Select(u => new Option { Id = u.Id.ToString(), Name = u.Name }).ToList();
            }
        }
    }
}
