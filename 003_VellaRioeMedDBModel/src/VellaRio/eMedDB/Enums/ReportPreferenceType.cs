/*
 * String keys for report preferences and language names, each value equal to its field name.
 * Because they are const, the values are copied into calling assemblies at compile time, so
 * changing one requires rebuilding those assemblies.
 */
namespace VellaRio.eMedDB.Enums
{
    public class ReportPreferenceType
    {
        public const string REPORT_LANGUAGE = "REPORT_LANGUAGE";
        public const string SHOW_DATES = "SHOW_DATES";
        public const string NO_DATE_ON_NO_FOLLOWUP = "NO_DATE_ON_NO_FOLLOWUP";
        public const string FOLLOWUP_DATE_FORMAT = "FOLLOWUP_DATE_FORMAT";
    }

    public class Languages
    {
        public const string HINDI = "HINDI";
        public const string ENGLISH = "ENGLISH";
    }
}
