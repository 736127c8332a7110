/*
 * A plain data holder that links a patient and an appointment with a contact and a delivery status
 * string. It has no behavior of its own.
 */
using System;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Others
{
    public class SmsCredential
    {
        public string PatientName { get; set; }
        public long PatientId { get; set; }
        public long AppointmentId { get; set; }
        public DateTime AppointmentDate { get; set; }
        public string Contact { get; set; }
        public string SmsDeliveryStatus { get; set; }
    }
}
