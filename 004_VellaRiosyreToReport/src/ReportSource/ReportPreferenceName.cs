/*
 * Upper-case keys for per-report preferences; SaveReportSetting upper-cases any key it stores, so
 * these constants already match that form.
 */
namespace VellaRio.syreToReport.ReportSource
{
    /// <summary>
    /// Preference names stored in SyreToReportPreference.Name.
    /// </summary>
    public class ReportPreferenceName
    {
        public const string REPORT_LANGUAGE = "REPORT_LANGUAGE";
        public const string SHOW_DATES = "SHOW_DATES";
        public const string NO_DATE_ON_NO_FOLLOWUP = "NO_DATE_ON_NO_FOLLOWUP";
        public const string FOLLOWUP_DATE_FORMAT = "FOLLOWUP_DATE_FORMAT";
    }
}
