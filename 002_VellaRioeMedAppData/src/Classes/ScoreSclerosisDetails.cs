/*
 * A serializable row of string ids with an int LeftValue and RightValue; an unset value reads as
 * 0, the same as an entered 0.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ScoreSclerosisDetails : EMedBase
    {
        public string Id { get; set; }
        public string ScoreSclerosisId { get; set; }
        public string SclerosisId { get; set; }
        public int LeftValue { get; set; }
        public int RightValue { get; set; }
        public override EMedBase GetNewInstance() { return new ScoreSclerosisDetails(); }
    }
}
