/*
 * Keeps one consultation's values as a flat, serializable set of settable properties with no
 * validation or behaviour of its own. Numbers, dates, flags and text sit side by side. The many
 * fields ending in Id hold keys as plain values that nothing here resolves or checks.
 * GetNewInstance returns a fresh, empty ConsultFile typed as EMedBase.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ConsultFile : EMedBase
    {
        public string Id { get; set; }
        public string P_id { get; set; }
        public int Consult_No { get; set; }
        /// <summary>
        /// Consult_Date, Dch_date and LastAccessDate are non-nullable, so an unset date reads as
        /// DateTime.MinValue rather than null; code needing "no date" can only detect it by
        /// comparing with that value.
        /// </summary>
        public DateTime Consult_Date { get; set; }
        public int ConsultTypeMasterId { get; set; }
        public double Weight { get; set; }
        public double Height { get; set; }
        public int SystolicBP { get; set; }
        public int DiastolicBP { get; set; }
        public int Pulse { get; set; }
        public int PallorId { get; set; }
        public int BodyTempId { get; set; }
        public int EdemaId { get; set; }
        public int ClubbingId { get; set; }
        public int HeightUnitId { get; set; }
        public double OxygenSaturationPercentage { get; set; }
        public string Consult_other { get; set; }
        public string Consult_nextappointment { get; set; }
        /// <summary>
        /// Fees, Received and Balance are independent doubles; nothing here computes Balance from
        /// the other two, so whoever sets them must keep them consistent.
        /// </summary>
        public double Fees { get; set; }
        public double Received { get; set; }
        public string Cash_credit { get; set; }
        public double Balance { get; set; }
        public int AppointTyp_doc_id { get; set; }
        public int comp_id { get; set; }
        public string BILLED_YES_NO { get; set; }
        public int IicterusId { get; set; }
        public int Respiration { get; set; }
        public int CynosisId { get; set; }
        public int LymphademopathyId { get; set; }
        public int Isnode { get; set; }
        public string Hospitalname { get; set; }
        public int Hdoc_id { get; set; }
        public string InpatientNo { get; set; }
        public string TPAno { get; set; }
        public DateTime Dch_date { get; set; }
        public string Dch_condition { get; set; }
        public string Dch_period { get; set; }
        public string Dch_Observe { get; set; }
        public string admit_detail { get; set; }
        public string bedno { get; set; }
        public string coatno { get; set; }
        public int Doctor_ID { get; set; }
        public int UserId { get; set; }
        public DateTime LastAccessDate { get; set; }
        public bool IsLocked { get; set; }
        public string ConsultStatus { get; set; }
        public string PhysicianUserId { get; set; }
        public string FacilityId { get; set; }
        public override EMedBase GetNewInstance() { return new ConsultFile(); }
    }
}
