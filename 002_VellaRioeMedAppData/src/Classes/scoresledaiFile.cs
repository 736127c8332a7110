/*
 * Stores one score for a PatientId and VisitId, with an int GlobalAssessment and a Double Score
 * that this type never calculates.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ScoreSledaiFile : EMedBase
    {
        public string Id {get; set;}
        public string PatientId { get; set; }
        public string VisitId { get; set; }
        public int GlobalAssessment { get; set; }
        public double Score { get; set; }


        public override EMedBase GetNewInstance()
        {
            return new ScoreSledaiFile();
        }
    }
}
