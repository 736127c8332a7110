/*
 * Loads one FacilityMaster from the row whose numeric Id equals facilityId. long.Parse throws on
 * non-numeric text before any query runs.
 */
using VellaRio.eMedAppData.Classes;
using System.Linq;

namespace VellaRio.eMedAppData.Helpers
{
    public class LocationHelper
    {
        public static FacilityMaster GetFacility(DBContext db, string facilityId)
        {
            var sql = "Select * from FacilityMaster where Id=" + long.Parse(facilityId);
            var facility = new FacilityMaster();
            var dt = db.ExecuteQuery(sql);
            facility.Load(dt.Rows[0]);
            return facility;
        }
    }
}
