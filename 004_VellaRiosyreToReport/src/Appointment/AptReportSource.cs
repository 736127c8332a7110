/*
 * Loads one physician's appointments at one facility over a date range into AptView rows, along
 * with the header strings a report prints. LoadReport formats the displayed range, looks up the
 * physician's name, then runs a parameterized raw SQL query whose rows map onto AptView by column
 * alias. The data properties stay null until LoadReport runs, so it has to be called before they
 * are read.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace VellaRio.syreToReport.Appointment
{
    public class AptReportSource
    {
        public string DateStart { get; set; }
        public string DateEnd { get; set; }
        public string PhysicianName { get; set; }
        public List<AptView> AptViews { get; set; }

        /// <summary>
        /// Computed again on every read from the current day, so it is never stored with the loaded
        /// data.
        /// </summary>
        public string ReportDate
        {
            get
            {
                return DateTime.Today.ToString("dd/MM/yyyy");
            }
        }

        public void LoadReport(AptInput input)
        {
            DateStart = input.StartDate.ToString("dd/MM/yyyy");
            // The query treats EndDate as an exclusive bound (< @endDate), so the header shows the
            // day before it; an EndDate of 01/04 prints 31/03 as the last day.
            DateEnd = input.EndDate.AddDays(-1).ToString("dd/MM/yyyy");
            using (var gw = new eMedDBContext())
            {
                var db = gw.DB;
                // If no user has this id, phy is null and the name is left empty.
                var phy = db.SyreToUsers.Where(i => i.Id == input.PhysicianId).FirstOrDefault();
                PhysicianName = phy != null ? phy.Name : string.Empty;
                // The column aliases must match AptView property names so that SqlQuery can map
                // each row. The left joins keep patients who have no address, city or contact, and
                // those columns then come back null. PatName joins the three trimmed name parts
                // with single spaces.
                var sql = @"
                    select apt.APPOINT_DATE   as AptTime,ltrim(rtrim(am.APPOINT_TYPE_DESC)) as AptType 
                    ,cast(pm.p_Code as bigint) as PatCode
                    , ( ltrim(rtrim(pm.p_firstname)) + ' ' +  ltrim(rtrim(pm.p_middlename)) + ' ' +  ltrim(rtrim(pm.p_lastname))) as PatName
                    ,cm.Name as City,contact.Mobile1 as Contact

                    from AppointmentEntry as apt
                    inner join APPOINTTYPEMAST as am on am.Id=apt.AppTypeMasterId
                    inner join PatientMaster as pm on pm.Id=apt.PatientId
                    LEFT join Address as addr on addr.Id=pm.ResidentialAddressId
                    LEFT join PersonContact as contact on pm.PersonContactId=contact.Id
                    LEFT join CityMaster as cm on cm.Id=addr.CityId
                    {0}
                    order by apt.Appoint_date";
                // Only fixed text goes into the WHERE clause, and every value is passed as a
                // parameter. string.Format puts this text in place of the {0} placeholder before
                // the ORDER BY.
                var cond = " WHERE apt.APPOINT_DATE>=@startDate";
                cond = cond + " AND apt.APPOINT_DATE<@endDate";
                cond = cond + " AND apt.LocationId=@facilityId";
                cond = cond + " AND apt.PhysicianUserId=@physicianId";
                sql = string.Format(sql, cond);
                var appts = db.Database.SqlQuery<AptView>(sql,
                    new SqlParameter("@startDate", input.StartDate.Date),
                    new SqlParameter("@endDate", input.EndDate.Date),
                    new SqlParameter("@facilityId", input.FacilityId),
                    new SqlParameter("@physicianId", input.PhysicianId)).ToList();
                // Copies the query results into a fresh list that the report binds to.
                AptViews = new List<AptView>(appts);
                gw.Commit();
            }
        }
    }
}
