/*
 * Builds a three-column task list for the logged-in user on each refresh: appointments marked
 * Arrived for today, followed by unanswered queries on that user's visits. Init and every change
 * to visible call DoRefresh, and each call replaces the grid's data source with a new table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Common
{
    /// <summary>
    /// The logged-in physician's open work: today's patients waiting for them and their visits'
    /// unanswered messages. It loads whenever it is shown.
    /// </summary>
    public partial class PhyTasksCnt : UserControl, IeMedControl, IRefreshable
    {
        public PhyTasksCnt()
        {
            InitializeComponent();
            // Columns share the whole grid width.
            eMedGrid1.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public void Init()
        {
            DoRefresh();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Skipped in the designer, so no database query runs there.
            if (Visible && !DesignMode) DoRefresh();
        }

        public void DoRefresh()
        {
            var user = eMedContext.GetContext().SyreToUser;
            // Without a logged-in user the grid keeps whatever it showed before.
            if (user == null) return;
            long me = user.Id;
            // Half-open range: an appointment at 23:59 today counts, one at 00:00 tomorrow does
            // not.
            DateTime today = DateTime.Today, tomorrow = today.AddDays(1);
            int arrived = (int)AppointmetStatus.Arrived;

            DataTable tasks = new DataTable();
            tasks.Columns.Add("Task");
            tasks.Columns.Add("Patient");
            tasks.Columns.Add("Since");
            try
            {
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    var db = ctx.DB;
                    var waiting = (from a in db.AppointmentEntries
                                   join p in db.PatientMasters on a.PatientId equals p.Id
                                   where a.PhysicianUserId == me && a.AptStatusMasterId == arrived
                                         && a.APPOINT_DATE >= today && a.APPOINT_DATE < tomorrow
                                   orderby a.arrivaltime
                                   select new { p.p_firstName, p.p_lastname, a.arrivaltime, a.APPOINT_DATE }).ToList();
                    // Arrival time falls back to the appointment date; 14:05 shows as "02:05 PM".
                    foreach (var w in waiting)
                        tasks.Rows.Add("Waiting", w.p_firstName + " " + w.p_lastname, (w.arrivaltime ?? w.APPOINT_DATE).Value.ToString("hh:mm tt"));

                    // Queries are tied to the physician through the visit, not through the query
                    // itself.
                    var messages = (from q in db.PendingQueries
                                    join v in db.ConsultFiles on q.VisitId equals v.Id
                                    join p in db.PatientMasters on v.P_id equals p.Id
                                    where !q.IsAnswered && v.PhysicianUserId == me
                                    orderby q.QueryDate
                                    select new { p.p_firstName, p.p_lastname, q.QueryDate }).ToList();
                    foreach (var m in messages)
                        tasks.Rows.Add("Message", m.p_firstName + " " + m.p_lastname, m.QueryDate.ToString("dd/MM/yyyy"));
                }
            }
            catch (Exception ex)
            {
                // The error goes into the header; the table is still bound below, with any rows
                // added before the failure, such as waiting rows when the message query fails.
                eMedGrid1.HeaderText = ex.Message + " ";
            }
            eMedGrid1.DataGridView.DataSource = tasks;
        }
    }
}
