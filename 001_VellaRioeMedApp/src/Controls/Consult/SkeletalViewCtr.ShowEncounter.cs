/*
 * Fills the skeletal findings grid for VisitId. Each saved finding is joined to its joint and to
 * the joint's group, then sorted by the group's display order and the joint's print order. The
 * rows are copied into a DataTable that holds the right- and left-side values, and the table is
 * bound to eMedGrid1.
 */
using System.Data;
using System.Linq;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class SkeletalViewCtr
    {
        /// <summary>
        /// Lists the visit's skeletal findings, one row per joint in group and print order; the
        /// Select column lets rows be picked for copying.
        /// </summary>
        private void ShowEncounter()
        {
            // The bool columns bind as check boxes. Columns added without a type hold strings.
            var table = new DataTable();
            table.Columns.Add("Select", typeof(bool));
            table.Columns.Add("Id", typeof(long));
            table.Columns.Add("GrpOrder", typeof(int));
            table.Columns.Add("ExamOrder", typeof(int));
            table.Columns.Add("GroupName");
            table.Columns.Add("Name");
            table.Columns.Add("R_Pain", typeof(bool));
            table.Columns.Add("R_Swelling", typeof(bool));
            table.Columns.Add("R_Restrict");
            table.Columns.Add("R_Remark");
            table.Columns.Add("L_Pain", typeof(bool));
            table.Columns.Add("L_Swelling", typeof(bool));
            table.Columns.Add("L_Restrict");
            table.Columns.Add("L_Remark");
            using (var db = new eMedDBContext())
            {
                long visitId = VisitId;
                // The inner joins drop any finding whose joint or group row is missing.
                var rows = (from s in db.DB.SkeletalMains
                            join el in db.DB.ExamLists on s.JointId equals el.Id
                            join et in db.DB.ExamTypes on el.ExamTypeId equals et.Id
                            where s.ConsultId == visitId
                            orderby et.DisplayOrder, el.PRINTORD
                            select new { s, el.Exam_Desc, el.PRINTORD, et.Name, et.DisplayOrder }).ToList();
                foreach (var r in rows)
                {
                    // Every row starts unselected. A missing print order becomes 0, and a missing
                    // description becomes an empty string with the padding trimmed.
                    table.Rows.Add(false, r.s.Id, r.DisplayOrder, r.PRINTORD ?? 0, r.Name, (r.Exam_Desc ?? "").Trim(),
                        r.s.Rpain, r.s.Rswell, r.s.Rrestrict, r.s.Rremark,
                        r.s.Lpain, r.s.Lswell, r.s.Lrestrict, r.s.Lremark);
                }
            }
            eMedGrid1.DataGridView.DataSource = table;
            PostBind();
        }
    }
}
