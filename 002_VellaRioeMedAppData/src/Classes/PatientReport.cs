/*
 * Links a PatientId and VisitId to an int ReportId and a PatientMediaId, with CreateDate and
 * UpdateDate that this type never sets itself.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class PatientReport : EMedBase
    {
        public string Id { get; set; }
        public string PatientId { get; set; }
        public string VisitId { get; set; }
        public int ReportId { get; set; }
        public string PatientMediaId { get; set; }
        /// <summary>
        /// Both dates are DateTime values, so they read DateTime.MinValue until they are assigned.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new PatientReport();
        }
    }
}
