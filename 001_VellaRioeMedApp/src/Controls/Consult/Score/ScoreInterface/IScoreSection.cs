/*
 * Defines the middle level between IScoreMain and IScoreQuestion: a section holds its ScoreSection
 * with lists of items and encounter details, points back to ScoreMain, creates questions and
 * receives their change notices, in the same way IScoreMain does for sections.
 */
using System.Collections.Generic;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface
{
    public interface IScoreSection
    {
        ScoreSection ScoreSection { get; set; }

        List<ScoreSectionItem> ScoreSectionItem { get; set; }
        List<ScoreEncounterDetail> ScoreEncounterDetail { get; set; }

        long VisitId { get; set; }

        IScoreMain ScoreMain { get; set; }

        double GetScore1();

        double GetScore2();

        void Render();

        void HandleScoreChanged(IScoreQuestion question);

        IScoreQuestion CreateQuestion();
    }
}
