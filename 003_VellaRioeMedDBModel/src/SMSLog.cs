/*
 * Records one text message sent for an appointment or patient, with every field except Id
 * nullable, so a row can exist before its sender, time, delivery state or count are known.
 */
using System;
namespace VellaRio.eMedDB.Model
{
    public class SMSLog
    {
        public long Id { get; set; }
        public long? AppointmentId { get; set; }
        public long? PatientId { get; set; }
        public string Message { get; set; }
        public string ResponseId { get; set; }
        public int? SentBy { get; set; }
        public DateTime? SentOn { get; set; }
        public bool? IsDelivered { get; set; }
        public int? Count { get; set; }

    }
}
