/*
 * Holds one appointment as it is sent to the server. AptDate and AptTime are display strings
 * derived from AppointmentDate, and both are empty when the date is unset (DateTime.MinValue).
 */
using VellaRio.eMedDB.Model;
using System;

namespace VellaRio.eMedApp.Forms.Appointment
{
    public class AppointmentSynchModel
    {
        public string PatientName { get; set; }
        public long ExternalId { get;  set; }
        public string AppointmentType { get; set; }
        public string ClinicName { get; set; }
        public DateTime AppointmentDate { get; set; }
        public string AptStatus { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Gives a two-digit day and month and a four-digit year, joined by literal dashes.
        /// </summary>
        public string AptDate
        {
            get
            {
                if (this.AppointmentDate != null && this.AppointmentDate!=DateTime.MinValue)
                {
                    return this.AppointmentDate.ToString("dd-MM-yyyy");
                }
                return "";
            }
        }
        /// <summary>
        /// Uses a 12-hour clock with the current culture's AM/PM designator, so 14:05 gives "02:05
        /// PM" under an English culture.
        /// </summary>
        public string AptTime
        {
            get
            {
                if (this.AppointmentDate != null && this.AppointmentDate != DateTime.MinValue)
                {
                    return this.AppointmentDate.ToString("hh:mm tt");
                }
                return "";
            }
        }
    }
}
