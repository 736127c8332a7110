namespace VellaRio.eMedApp.Controls.Consult.Score.HAQ2
{
    /// <summary>
    /// The score history chart under the name this section's designer code uses.
    /// </summary>
    public class ScoreChart : VellaRio.eMedApp.Controls.Consult.Score.ScoreChart
    {
    }
}
