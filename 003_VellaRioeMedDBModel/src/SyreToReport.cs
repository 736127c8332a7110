/*
 * Three data classes. SyreToReport lists reports with a display Sequence and an IsActive flag.
 * SyreToReportData stores a report's text for a consult, with report, practitioner and receiver
 * details. SyreToReportPreference holds Name and Value settings for one physician user, facility
 * and ReportId.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class SyreToReport
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Sequence { get; set; }
        public bool IsActive { get; set; }
    }

    public partial class SyreToReportData
    {
        public long Id { get; set; }
        public long consultid { get; set; }
        public string practioner_id { get; set; }
        public string reportid { get; set; }
        public System.DateTime report_date { get; set; }
        public string receiver_name { get; set; }
        public System.DateTime Updated { get; set; }
        public string report_text { get; set; }
    }

    public partial class SyreToReportPreference
    {
        /// <summary>
        /// DataSourceBase.GetReportPreferences returns rows of this type through ReportUtil;
        /// ReportId is an int here, while SyreToReportData.reportid is a string.
        /// </summary>
        public long Id { get; set; }
        public long PhysicianUserId { get; set; }
        public long FacilityId { get; set; }
        public int ReportId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
