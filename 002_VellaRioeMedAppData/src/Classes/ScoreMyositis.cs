/*
 * A serializable record with string ids, IMACS, Assessor and AssessmentNumber texts, and a
 * non-nullable AssessmentDate that reads as DateTime.MinValue until set.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ScoreMyositis : EMedBase
    {
        public string Id { get; set; }
        public string PatientId { get; set; }
        public string VisitId { get; set; }
        public string IMACS { get; set; }
        public string Assessor { get; set; }
        public DateTime AssessmentDate { get; set; }
        public string AssessmentNumber { get; set; }
        public override EMedBase GetNewInstance() { return new ScoreMyositis(); }
    }
}
