/*
 * Records gynecological history for one consultation: an optional last menstrual period date, six
 * int ids for choices such as flow and cycle length, and obstetric counts.
 */
namespace VellaRio.eMedDB.Model
{
    using System;
    
    public partial class Gynec
    {
        public long Id { get; set; }
        public long ConsultId { get; set; }
        /// <summary>
        /// Nullable, so a record can be saved without this date.
        /// </summary>
        public Nullable<System.DateTime> LastMensturalPeriod { get; set; }
        /// <summary>
        /// These ids are non-nullable ints, so an unset choice reads as 0.
        /// </summary>
        public int FlowMasterId { get; set; }
        public int CycleLengthId { get; set; }
        public int RegularityMasterId { get; set; }
        public int AmountMasterId { get; set; }
        public int DysmenorrheaId { get; set; }
        public int AmenorrheaId { get; set; }
        public int gravida { get; set; }
        public int parity { get; set; }
        public int abortionspontenous { get; set; }
        public int abortionmtp { get; set; }
        public int stillbirth { get; set; }
        public int livingchildren { get; set; }
    }
}
