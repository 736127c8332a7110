/*
 * A plain data holder for one appointment SMS: patient, physician, clinic and its address,
 * contact, message text, a ConfirmedBy number and a delivered flag. It contains only
 * auto-properties and no logic.
 */
using System;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Others
{
    public class SmsDetail
    {
        public long PatientId { get; set; }
        public long AppointmentId { get; set; }
        public string Physician { get; set; }
        public string PatientName { get; set; }
        public DateTime AppointmentDate { get; set; }
        public string Contact { get; set; }
        public int ConfirmedBy { get; set; } 
        public string Clinic { get; set; }
        public string Message {get;set;}
        public string ClinicAddress { get; set; }
        public bool IsDelivered { get; set; }
    }
}
