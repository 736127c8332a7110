/*
 * A serializable row of three int values, left, right and axial, beside string ids; an unset value
 * reads as 0, the same as an entered 0.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ScoreMyositisDetail : EMedBase
    {
        public string Id { get; set; }
        public string ScoreMyositisId { get; set; }
        public string MuscleId { get; set; }
        public int LeftValue { get; set; }
        public int RightValue { get; set; }
        public int AxialValue { get; set; }
        public override EMedBase GetNewInstance() { return new ScoreMyositisDetail(); }
    }
}
