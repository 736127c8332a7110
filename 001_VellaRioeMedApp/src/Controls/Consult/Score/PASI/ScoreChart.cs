namespace VellaRio.eMedApp.Controls.Consult.Score.PASI
{
    /// <summary>
    /// The score history chart under the name this section's designer code uses.
    /// </summary>
    public class ScoreChart : VellaRio.eMedApp.Controls.Consult.Score.ScoreChart
    {
    }
}
