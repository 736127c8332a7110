/*
 * Confirmation record for an appointment, linked by AppointmentId, holding the method, the time,
 * SMS delivery status and a ConfirmedBy id.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class AppointmentConfirmation
    {
        public long Id { get; set; }
        public string ConfirmationMethod { get; set; }
        public System.DateTime ConfirmationTime { get; set; }
        public string SmsDeliveryStatus { get; set; }
        public long AppointmentId { get; set; }
        public int ConfirmedBy { get; set; }
    }
}
