/*
 * Report language names kept as upper-case string constants.
 */
namespace VellaRio.syreToReport.ReportSource
{
    public class LanguageName
    {
        public const string ENGLISH = "ENGLISH";
        public const string HINDI = "HINDI";
    }
}
