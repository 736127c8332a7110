/*
 * Builds a DataTable from two queries, first the physician user ids mapped to the facility and
 * then the matching user rows, and binds it to the grid with the id column hidden.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.Reports
{
    public partial class FacilityPhysicianCtrl
    {
        /// <summary>
        /// Lists the physicians mapped to the facility (id and name) and remembers the facility for
        /// the selection event.
        /// </summary>
        public void Init(long facilityId)
        {
            _facId = facilityId;
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("Physician");
            using (eMedDBContext emed = new eMedDBContext())
            {
                var userIds = emed.DB.FacilityPhysicians.Where(i => i.FacilityId == facilityId).Select(i => i.PhysicianUserId).ToList();
                // Filtering users by the id list yields one row per user even if mapped twice; no
                // mappings yield an empty table that is still bound.
                var users = emed.DB.SyreToUsers.Where(u => userIds.Contains(u.Id)).OrderBy(u => u.Name).ToList();
                foreach (var u in users)
                {
                    DataRow row = dt.NewRow();
                    row["id"] = u.Id;
                    row["Physician"] = u.Name;
                    dt.Rows.Add(row);
                }
            }
            eMedGrid1.DataGridView.DataSource = dt;
            eMedGrid1.SetInvisibleCols(new List<string> { "id" });
        }
    }
}
