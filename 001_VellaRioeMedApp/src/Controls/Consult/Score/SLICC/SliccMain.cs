using System.Linq;
using VellaRio.eMedApp.Controls.Consult.Score.HAQ;
using VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface;

namespace VellaRio.eMedApp.Controls.Consult.Score.SLICC
{
    /// <summary>
    /// SLICC/ACR damage index on the HAQ screen: the "SLICC" sections of ScoreSections, each item
    /// scoring its points when present, the total being the plain sum of the section scores. The
    /// total is saved per visit in ScoreSectionEncounters and charted by HAQMain.
    /// </summary>
    public class SliccMain : HAQMain
    {
        public SliccMain()
        {
            // The HAQ difficulty legend (0 to 3) does not apply to damage items.
            ScoreLabelPanel.Visible = false;
        }

        public override string ScoreType
        {
            get { return "SLICC"; }
        }

        public override IScoreSection CreateSection()
        {
            return new SliccSection();
        }

        /// <summary>
        /// Sum of the section scores (each already capped at its section maximum).
        /// </summary>
        public override double GetScore()
        {
            return Sections.Sum(i => i.GetScore1());
        }
    }
}
