/*
 * Appointment booking row: date, patient, type and status ids, location, referring doctor, phone
 * numbers, remark, arrival time and audit fields such as USER_ID and Post_datetime.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class AppointmentEntry
    {
        public long Id { get; set; }
        /// <summary>
        /// APPOINT_DATE and PatientId are nullable, so a row may exist with no date or no linked
        /// patient.
        /// </summary>
        public Nullable<System.DateTime> APPOINT_DATE { get; set; }
        public Nullable<long> PatientId { get; set; }
        public int AppTypeMasterId { get; set; }
        public int AptStatusMasterId { get; set; }
        /// <summary>
        /// The type description is stored as text in the row itself, next to the AppTypeMasterId
        /// number.
        /// </summary>
        public string APPOINT_TYPE_DESC { get; set; }
        public Nullable<long> LocationId { get; set; }
        public string refdoc_id { get; set; }
        public string refdoc_name { get; set; }
        public bool is_busy { get; set; }
        public bool HasComeUp { get; set; }
        public string tel1 { get; set; }
        public string tel2 { get; set; }
        public string remark { get; set; }
        public string pat_middlename { get; set; }
        public Nullable<System.DateTime> arrivaltime { get; set; }
        public string preappointment { get; set; }
        public string USER_ID { get; set; }
        public Nullable<System.DateTime> Post_datetime { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// Transfered, EDITED and Unlock are strings, not bools, so this type does not limit them
        /// to two states.
        /// </summary>
        public string Transfered { get; set; }
        public string EDITED { get; set; }
        public string USER_CD { get; set; }
        public string city_id { get; set; }
        public string Unlock { get; set; }
        public string Mobile_no { get; set; }
        public string Reason { get; set; }
        public Nullable<long> PhysicianUserId { get; set; }
    }
}
