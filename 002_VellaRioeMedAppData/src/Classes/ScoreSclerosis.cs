/*
 * A serializable record of three string ids and an AssessmentDate, which reads as
 * DateTime.MinValue until set.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ScoreSclerosis : EMedBase
    {
        public string Id { get; set; }
        public string VisitId { get; set; }
        public string PatientId { get; set; }
        public DateTime AssessmentDate { get; set; }
        public override EMedBase GetNewInstance() { return new ScoreSclerosis(); }
    }
}
