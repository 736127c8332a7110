/*
 * Looks up word translations and a consult's report preferences in the database. Translations are
 * loaded once into a static list that all callers share and are reused until ResetTranslations
 * clears it, so database edits only show after a reset.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System.Collections.Generic;
using System.Linq;

namespace VellaRio.syreToReport.ReportSource
{
    public class ReportUtil
    {
        static List<WordTranslation> _traslations;
        public static void ResetTranslations() { _traslations = null; }
        public static string GetTranslations(string word, string language)
        {
            if (_traslations == null)
            {
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    _traslations = ctx.DB.WordTranslations.ToList();
                }
            }
            var target = _traslations.Where(i => i.Word == word && i.Language == language).FirstOrDefault();
            if (target == null)
            {
                // With no row for that exact word and language, the word comes back unchanged,
                // which is how TranslationHelper detects a miss.
                return word;
            }
            return target.Translation;
        }
        public static List<SyreToReportPreference> GetReportPreferences(long encounterId, int reportId)
        {
            List<SyreToReportPreference> result = new List<SyreToReportPreference>();
            using (eMedDBContext ctx = new eMedDBContext())
            {
                // The facility join plus the physician match picks this report's preferences for
                // the encounter's primary physician at its facility.
                var query = from x in ctx.DB.SyreToReportPreferences
                            join v in ctx.DB.ConsultFiles on x.FacilityId equals v.FacilityId
                            where v.Id == encounterId && x.PhysicianUserId == v.PhysicianUserId
                            && x.ReportId == reportId
                            select x;
                result = query.ToList();
            }
            return result;
        }
    }
}
