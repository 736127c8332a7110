/*
 * Data class linking a report id to a patient, a visit and optionally a PatientMedia row through
 * nullable ids, with optional create and update dates.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class PatientReport
    {
        public long Id { get; set; }
        public Nullable<long> PatientId { get; set; }
        public Nullable<long> VisitId { get; set; }
        public int ReportId { get; set; }
        public Nullable<long> PatientMediaId { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
    }
}
