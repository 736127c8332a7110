/*
 * Top level of a three-level score contract: it creates sections, receives their change notices
 * and carries the visit id.
 */
using System;

namespace VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface
{
    public interface IScoreMain
    {
        void InitAll();

        long VisitId { get; set; }
        String ScoreType { get; }

        IScoreSection CreateSection();
        void HandleScoreChanged(IScoreSection section);
    }
}
