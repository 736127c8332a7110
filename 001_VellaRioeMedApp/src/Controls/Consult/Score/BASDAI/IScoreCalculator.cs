/*
 * Declares a Calculate hook that takes no input and returns nothing, so any result must surface
 * through the implementer's own state.
 */
namespace VellaRio.eMedApp.Controls.Consult.Score.BASDAI
{
    public interface IScoreCalculator
    {
        void Calculate();
    }
}
