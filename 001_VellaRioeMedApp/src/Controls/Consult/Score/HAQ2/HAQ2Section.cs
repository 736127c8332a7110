/*
 * Holds one HAQ2 section's data for a visit: its items, their saved answers, and lists of aids and
 * help.
 */
using System.Collections.Generic;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.HAQ2
{
    public class HAQ2Section
    {
        public string SectionName { get; set; }
        public long VisitId { get; set; }
        /// <summary>
        /// A value of -1 means no answer, the same value CalculateScore uses.
        /// </summary>
        public int Score { get; set; } = -1;
        public List<string> Aids { get; set; }
        public List<string> HelpNeeded { get; set; }

        public List<string> SelectedAids { get; set; }
        public List<string> SelectedHelp { get; set; }

        public List<ScoreSectionItem> ScoreSectionItems { get; set; }
        public List<VellaRio.eMedDB.Model.ScoreEncounterDetail> ScoreEncounterDetails { get; set; }
    }
}
