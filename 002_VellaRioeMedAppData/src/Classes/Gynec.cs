/*
 * Holds one record under a ConsultId. It has LastMensturalPeriod as a DateTime, six int ids from
 * FlowMasterId to AmenorrheaId, and six int counts from gravida to livingchildren.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Gynec : EMedBase
    {
        public string Id { get; set; }
        public string ConsultId { get; set; }
        public DateTime LastMensturalPeriod { get; set; }
        public int FlowMasterId { get; set; }
        public int CycleLengthId { get; set; }
        public int RegularityMasterId { get; set; }
        public int AmountMasterId { get; set; }
        public int DysmenorrheaId { get; set; }
        public int AmenorrheaId { get; set; }
        /// <summary>
        /// The six counts are independent ints. Nothing enforces that they are non-negative or
        /// consistent with one another, and each is 0 on a new instance.
        /// </summary>
        public int gravida { get; set; }
        public int parity { get; set; }
        public int abortionspontenous { get; set; }
        public int abortionmtp { get; set; }
        public int stillbirth { get; set; }
        public int livingchildren { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new Gynec();
        }
    }
}
