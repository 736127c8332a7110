/*
 * Records one inpatient stay for a visit: hospital, room and bed ids, admission and discharge
 * dates and notes, insurance policy, stay period text, consultant physician id and create and
 * update timestamps, with virtual links to ConsultFile and Hospital.
 */
namespace VellaRio.eMedDB.Model
{
    using System;
    
    public partial class HospitalEncounter
    {
        public long Id { get; set; }
        public long VisitId { get; set; }
        public long HospitalId { get; set; }
        public long RoomId { get; set; }
        public long BedId { get; set; }
        public string InPatientNo { get; set; }
        public System.DateTime AdmitDate { get; set; }
        public string AdmitNotes { get; set; }
        /// <summary>
        /// Nullable, so an encounter can exist without a discharge date, unlike AdmitDate which is
        /// required.
        /// </summary>
        public Nullable<System.DateTime> DischargeDate { get; set; }
        public string DischargeNotes { get; set; }
        public string InsurancePolicy { get; set; }
        public string PeriodOfStay { get; set; }
        /// <summary>
        /// Holds a plain physician id, not a navigation object.
        /// </summary>
        public long ConsultantPhysician { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime UpdateDate { get; set; }
    
        public virtual ConsultFile ConsultFile { get; set; }
        public virtual Hospital Hospital { get; set; }
    }
}
