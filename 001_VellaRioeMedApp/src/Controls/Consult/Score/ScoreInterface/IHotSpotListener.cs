/*
 * Declares a callback that receives the sender and its new checked state.
 */
using System;

namespace VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface
{
    public interface IHotSpotListener
    {
        void OnCheckChange(Object sender, Boolean isChecked);
    }
}
