/*
 * Holds one appointment record as a flat set of public, settable properties, with no validation
 * and no values derived from one another, so they can be set in any order. [Serializable] lets
 * .NET serializers copy the whole record, and GetNewInstance returns a blank instance of the same
 * type.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class AppointmentEntry : EMedBase
    {
        public string Id { get; set; }
        public DateTime APPOINT_DATE { get; set; }
        public string PatientId { get; set; }
        /// <summary>
        /// AppTypeMasterId and AptStatusMasterId are plain ints that nothing here checks against
        /// any list; on a new instance both are 0.
        /// </summary>
        public int AppTypeMasterId { get; set; }
        public int AptStatusMasterId { get; set; }
        public string APPOINT_TYPE_DESC { get; set; }
        public string LocationId { get; set; }
        public string refdoc_id { get; set; }
        public string refdoc_name { get; set; }
        public bool is_busy { get; set; }
        public bool HasComeUp { get; set; }
        public string tel1 { get; set; }
        public string tel2 { get; set; }
        public string remark { get; set; }
        public string pat_middlename { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset arrivaltime, APPOINT_DATE or Post_datetime reads
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime arrivaltime { get; set; }
        public string preappointment { get; set; }
        public string USER_ID { get; set; }
        public DateTime Post_datetime { get; set; }
        public string Action { get; set; }
        public string Transfered { get; set; }
        public string EDITED { get; set; }
        public string USER_CD { get; set; }
        public string city_id { get; set; }
        public string Unlock { get; set; }
        public string Mobile_no { get; set; }
        public string Reason { get; set; }
        public string PhysicianUserId { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new AppointmentEntry();
        }
    }
}
