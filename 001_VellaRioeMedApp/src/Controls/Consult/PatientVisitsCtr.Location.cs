/*
 * Refills the physician drop-downs when the location changes. The doctor list and each facility's
 * default physicians are cached, so repeat selections skip those queries.
 */
using System;
using System.Linq;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class PatientVisitsCtr
    {
        /// <summary>
        /// Loads the physician list once (shared by all instances) and the chosen clinic's default
        /// physicians, then refills the three physician drop-downs.
        /// </summary>
        void HandleLocationChanged(object sender, EventArgs e)
        {
            // No selection, or an item that is not an Option, leaves the drop-downs unchanged.
            Option loc = m_locationDD.SelectedItem as Option;
            if (loc == null) return;
            // long.Parse throws if the location id is not numeric.
            long facId = long.Parse(loc.Id);
            using (eMedDBContext ctx = new eMedDBContext())
            {
                var db = ctx.DB;
                if (physicians == null)
                {
                    // Distinct removes repeats for users with several matching role rows. The list
                    // is materialized before the Option objects are built, so ToString runs in
                    // memory.
                    physicians = (from u in db.SyreToUsers
                                  join r in db.UserRoles on u.Id equals r.UserId
                                  where r.RoleId == DOCTOR_ROLE && !u.IsDisabled
                                  select new { u.Id, u.Name }).Distinct().OrderBy(u => u.Name).ToList()
                                  .Select(u => new Option { Id = u.Id.ToString(), Name = u.Name }).ToList();
                }
                // Cached per facility id, so each facility is queried at most once while the cache
                // lives; an empty list is cached as well.
                if (!s_defaultPhysicians.ContainsKey(facId))
                    s_defaultPhysicians[facId] = db.FacilityDefaultPhysicians.Where(i => i.FacilityId == facId).ToList();
            }
            facilityDefaultPhysicians = s_defaultPhysicians[facId];
            InitPhysicians();
        }
    }
}
