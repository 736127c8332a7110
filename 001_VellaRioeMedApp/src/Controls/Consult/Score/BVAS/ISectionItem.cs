/*
 * Wraps a ScoreBVASSectionItem with read-only flags on the same Major, Persistent and NewWorst
 * axes, plus a Reset.
 */
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    public interface ISectionItem
    {
        ScoreBVASSectionItem SectionItem { get; set; }

        bool IsMajor { get; }
        bool IsPersistent { get; }
        bool IsNewWorst { get; }

        void Reset();
    }
}
