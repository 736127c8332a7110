/*
 * Holds one consultation record as plain settable properties: identifiers, vital-sign and billing
 * values, discharge text fields and six child collections. Nothing here validates or computes a
 * value. Callers set each property, and the constructor only makes sure the six collections start
 * out empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace VellaRio.eMedDB.Model
{
    public class ConsultFile
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so callers can Add or iterate right after
        /// construction without a null check. A setter can still later replace one with null or
        /// with another ICollection.
        /// </summary>
        public ConsultFile()
        {
            this.HospitalEncounters = new HashSet<HospitalEncounter>();
            this.ScoreBVAS = new HashSet<ScoreBVA>();
            this.ScoreDas28Details = new HashSet<ScoreDas28Details>();
            this.ScoreSclerosis = new HashSet<ScoreSclerosi>();
            this.ScoreSledaiFiles = new HashSet<ScoreSledaiFile>();
            this.ScoreDAS28 = new HashSet<ScoreDAS28>();
        }

        /// <summary>
        /// Non-nullable numbers such as Id, P_id and PallorId read 0 until set, so a stored 0
        /// cannot be told apart from an unset value. The Nullable ones read null instead.
        /// </summary>
        public long Id { get; set; }
        public long P_id { get; set; }
        public int Consult_No { get; set; }
        /// <summary>
        /// Consult_Date and LastAccessDate are non-nullable, so an unset instance carries
        /// DateTime.MinValue, while Dch_date reads null.
        /// </summary>
        public System.DateTime Consult_Date { get; set; }
        public int ConsultTypeMasterId { get; set; }
        public Nullable<decimal> Weight { get; set; }
        public Nullable<decimal> Height { get; set; }
        public Nullable<int> SystolicBP { get; set; }
        public Nullable<int> DiastolicBP { get; set; }
        public Nullable<int> Pulse { get; set; }
        public int PallorId { get; set; }
        public int BodyTempId { get; set; }
        public int EdemaId { get; set; }
        public int ClubbingId { get; set; }
        public int HeightUnitId { get; set; }
        public Nullable<decimal> OxygenSaturationPercentage { get; set; }
        public string Consult_other { get; set; }
        public string Consult_nextappointment { get; set; }
        /// <summary>
        /// Fees, Received and Balance are stored independently as nullable doubles; no code here
        /// derives Balance from the other two.
        /// </summary>
        public Nullable<double> Fees { get; set; }
        public Nullable<double> Received { get; set; }
        public string Cash_credit { get; set; }
        public Nullable<double> Balance { get; set; }
        public Nullable<int> AppointTyp_doc_id { get; set; }
        public Nullable<int> comp_id { get; set; }
        public string BILLED_YES_NO { get; set; }
        public Nullable<int> IicterusId { get; set; }
        public Nullable<int> Respiration { get; set; }
        public Nullable<int> CynosisId { get; set; }
        public Nullable<int> LymphademopathyId { get; set; }
        public Nullable<short> Isnode { get; set; }
        public string Hospitalname { get; set; }
        public Nullable<int> Hdoc_id { get; set; }
        public string InpatientNo { get; set; }
        public string TPAno { get; set; }
        public Nullable<System.DateTime> Dch_date { get; set; }
        public string Dch_condition { get; set; }
        public string Dch_period { get; set; }
        public string Dch_Observe { get; set; }
        public string admit_detail { get; set; }
        public string bedno { get; set; }
        public string coatno { get; set; }
        public Nullable<int> Doctor_ID { get; set; }
        public int UserId { get; set; }
        public System.DateTime LastAccessDate { get; set; }
        public Nullable<bool> IsLocked { get; set; }
        public string ConsultStatus { get; set; }
        public long PhysicianUserId { get; set; }
        public Nullable<long> Physician2UserId { get; set; }
        public Nullable<long> Physician3UserId { get; set; }
        public long FacilityId { get; set; }

        /// <summary>
        /// virtual lets a derived type override these getters. With the default HashSets, adding an
        /// item equal to one already present leaves the collection unchanged.
        /// </summary>
        public virtual ICollection<HospitalEncounter> HospitalEncounters { get; set; }
        public virtual ICollection<ScoreBVA> ScoreBVAS { get; set; }
        public virtual ICollection<ScoreDas28Details> ScoreDas28Details { get; set; }
        public virtual ICollection<ScoreSclerosi> ScoreSclerosis { get; set; }
        public virtual ICollection<ScoreSledaiFile> ScoreSledaiFiles { get; set; }
        public virtual ICollection<ScoreDAS28> ScoreDAS28 { get; set; }
    }
}
