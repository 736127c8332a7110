/*
 * Defines a question bound to a ScoreSectionItem and its ScoreEncounterDetail for one visit, with
 * a back-reference to its section and two separate double scores.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface
{
    public interface IScoreQuestion
    {
        ScoreSectionItem ScoreSectionItem { get; set; }

        ScoreEncounterDetail ScoreEncounterDetail { get; set; }

        long VisitId { get; set; }

        double GetScore1();

        double GetScore2();

        IScoreSection Section { get; set; }

        void Render();

        int NumOptions();
    }
}
