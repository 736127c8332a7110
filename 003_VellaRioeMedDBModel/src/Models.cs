/*
 * Declares the Entity Framework entity classes (System.Data.Entity) for clinical scoring records.
 * These are per-visit score rows, lookup or master rows ordered by DisplayOrder or Sequence, and
 * detail rows that point at a parent score and often at a master entry. Most classes carry a
 * VisitId, and many also carry a PatientId. The classes only hold data: no property computes
 * anything, so stored totals such as final_dapsa_score, TotalScore, Score and final_pasi_score
 * keep whatever the caller last assigned. A link between rows is either a virtual navigation
 * property paired with an id of the parent's Id type, or a bare id with no navigation that a query
 * must join by value.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace VellaRio.eMedDB.Model
{
    /// <summary>
    /// Master row whose items hang off ScoreBVASSectionItems; unlike ScoreSection, its Id is long
    /// rather than int.
    /// </summary>
    public class ScoreBVASSectionMaster
    {
        public ScoreBVASSectionMaster()
        {
            // An empty set rather than null lets code add items to a freshly built master straight
            // away without a null check.
            this.ScoreBVASSectionItems = new HashSet<ScoreBVASSectionItem>();
        }

        public long Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Virtual so that Entity Framework can override it in a runtime proxy and load the items
        /// on first access when lazy loading is on.
        /// </summary>
        public virtual ICollection<ScoreBVASSectionItem> ScoreBVASSectionItems { get; set; }
    }

   /// <summary>
   /// One DAPSA result per patient visit, with the component inputs and the stored final score side
   /// by side. Nothing here computes final_dapsa_score from swollen_joint_value,
   /// tender_joint_value, crp_value, rheumatic_disease_average and joint_pain. A caller that
   /// changes a component must reassign the total itself, or the two will disagree.
   /// </summary>
   public class ScoreDAPSA
    {
        public long Id { get; set; }
        public long PatientId { get; set; }
        public long VisitId { get; set; }
        public int swollen_joint_value { get; set; }
        public int tender_joint_value { get; set; }
        /// <summary>
        /// Decimal, unlike the int joint counts, so a fractional value such as 0.7 is kept exactly;
        /// rheumatic_disease_average and final_dapsa_score share this type.
        /// </summary>
        public decimal crp_value { get; set; }
        public decimal rheumatic_disease_average { get; set; }
        public int joint_pain { get; set; }
        public decimal final_dapsa_score { get; set; }
    }


    /// <summary>
    /// Lookup row for a question with Left and Right texts, tagged with a ScoreType string and
    /// listed by DisplayOrder; its Id is int while the DAPSA result rows use long.
    /// </summary>
    public class ScoreDAPSAQuestion
    {
        public int Id { get; set; }
        public string Question { get; set; }
        public string Left { get; set; }
        public string Right { get; set; }
        public int DisplayOrder { get; set; }
        public string ScoreType { get; set; }
    }

    /// <summary>
    /// One row per visit with an int for each of 66 joint sites. Hand fingers have base, middle and
    /// top entries, while thumbs and the left_leg/right_leg digits have only base and top. Every
    /// field is a non-nullable int, so a site never set reads as 0 and cannot be told apart from
    /// one recorded as 0. Nothing ties the row to ScoreDAPSA except matching PatientId and VisitId.
    /// </summary>
    public class ScoreDAPSASwollenJoint
    {
        public long Id { get; set; }
        public long PatientId { get; set; }
        public long VisitId { get; set; }
        public int left_ear { get; set; }
        public int right_ear { get; set; }
        public int right_shoulder1 { get; set; }
        public int right_shoulder2 { get; set; }
        public int left_shoulder1 { get; set; }
        public int left_shoulder2 { get; set; }
        public int right_neck { get; set; }
        public int left_neck { get; set; }
        public int left_elbow { get; set; }
        public int right_elbow { get; set; }
        public int left_wrist { get; set; }
        public int right_wrist { get; set; }
        public int left_knee { get; set; }
        public int right_knee { get; set; }
        public int left_thumb_base { get; set; }
        public int left_thumb_top { get; set; }
        public int left_firstfinger_base { get; set; }
        public int left_firstfinger_middle { get; set; }
        public int left_firstfinger_top { get; set; }
        public int left_secondfinger_base { get; set; }
        public int left_secondfinger_middle { get; set; }
        public int left_secondfinger_top { get; set; }
        public int left_thirdfinger_base { get; set; }
        public int left_thirdfinger_middle { get; set; }
        public int left_thirdfinger_top { get; set; }
        public int left_fourthfinger_base { get; set; }
        public int left_fourthfinger_middle { get; set; }
        public int left_fourthfinger_top { get; set; }
        public int right_thumb_base { get; set; }
        public int right_thumb_top { get; set; }
        public int right_firstfinger_base { get; set; }
        public int right_firstfinger_middle { get; set; }
        public int right_firstfinger_top { get; set; }
        public int right_secondfinger_base { get; set; }
        public int right_secondfinger_middle { get; set; }
        public int right_secondfinger_top { get; set; }
        public int right_thirdfinger_base { get; set; }
        public int right_thirdfinger_middle { get; set; }
        public int right_thirdfinger_top { get; set; }
        public int right_fourthfinger_base { get; set; }
        public int right_fourthfinger_middle { get; set; }
        public int right_fourthfinger_top { get; set; }
        public int left_ankle { get; set; }
        public int right_ankle { get; set; }
        public int left_foot { get; set; }
        public int right_foot { get; set; }
        public int left_leg_thumb_base { get; set; }
        public int left_leg_thumb_top { get; set; }
        public int left_leg_firstfinger_base { get; set; }
        public int left_leg_firstfinger_top { get; set; }
        public int left_leg_secondfinger_base { get; set; }
        public int left_leg_secondfinger_top { get; set; }
        public int left_leg_thirdfinger_base { get; set; }
        public int left_leg_thirdfinger_top { get; set; }
        public int left_leg_fourthfinger_base { get; set; }
        public int left_leg_fourthfinger_top { get; set; }
        public int right_leg_thumb_base { get; set; }
        public int right_leg_thumb_top { get; set; }
        public int right_leg_firstfinger_base { get; set; }
        public int right_leg_firstfinger_top { get; set; }
        public int right_leg_secondfinger_base { get; set; }
        public int right_leg_secondfinger_top { get; set; }
        public int right_leg_thirdfinger_base { get; set; }
        public int right_leg_thirdfinger_top { get; set; }
        public int right_leg_fourthfinger_base { get; set; }
        public int right_leg_fourthfinger_top { get; set; }
    }
    /// <summary>
    /// Same per-site layout as ScoreDAPSASwollenJoint plus left_waist and right_waist, giving 68
    /// sites, so any mapping between the two classes has no swollen-side target for the waist
    /// fields. The declaration order also differs (knees come before wrists here), so copying by
    /// position rather than by name would pair the wrong sites.
    /// </summary>
    public class ScoreDAPSATenderJoint
    {
        public long Id { get; set; }
        public long PatientId { get; set; }
        public long VisitId { get; set; }
        public int left_ear { get; set; }
        public int right_ear { get; set; }
        public int right_shoulder1 { get; set; }
        public int right_shoulder2 { get; set; }
        public int left_shoulder1 { get; set; }
        public int left_shoulder2 { get; set; }
        public int right_neck { get; set; }
        public int left_neck { get; set; }
        public int left_elbow { get; set; }
        public int right_elbow { get; set; }
        public int left_knee { get; set; }
        public int right_knee { get; set; }
        public int left_wrist { get; set; }
        public int right_wrist { get; set; }
        public int left_waist { get; set; }
        public int right_waist { get; set; }
        public int left_thumb_base { get; set; }
        public int left_thumb_top { get; set; }
        public int left_firstfinger_base { get; set; }
        public int left_firstfinger_middle { get; set; }
        public int left_firstfinger_top { get; set; }
        public int left_secondfinger_base { get; set; }
        public int left_secondfinger_middle { get; set; }
        public int left_secondfinger_top { get; set; }
        public int left_thirdfinger_base { get; set; }
        public int left_thirdfinger_middle { get; set; }
        public int left_thirdfinger_top { get; set; }
        public int left_fourthfinger_base { get; set; }
        public int left_fourthfinger_middle { get; set; }
        public int left_fourthfinger_top { get; set; }
        public int right_thumb_base { get; set; }
        public int right_thumb_top { get; set; }
        public int right_firstfinger_base { get; set; }
        public int right_firstfinger_middle { get; set; }
        public int right_firstfinger_top { get; set; }
        public int right_secondfinger_base { get; set; }
        public int right_secondfinger_middle { get; set; }
        public int right_secondfinger_top { get; set; }
        public int right_thirdfinger_base { get; set; }
        public int right_thirdfinger_middle { get; set; }
        public int right_thirdfinger_top { get; set; }
        public int right_fourthfinger_base { get; set; }
        public int right_fourthfinger_middle { get; set; }
        public int right_fourthfinger_top { get; set; }
        public int left_ankle { get; set; }
        public int right_ankle { get; set; }
        public int left_foot { get; set; }
        public int right_foot { get; set; }
        public int left_leg_thumb_base { get; set; }
        public int left_leg_thumb_top { get; set; }
        public int left_leg_firstfinger_base { get; set; }
        public int left_leg_firstfinger_top { get; set; }
        public int left_leg_secondfinger_base { get; set; }
        public int left_leg_secondfinger_top { get; set; }
        public int left_leg_thirdfinger_base { get; set; }
        public int left_leg_thirdfinger_top { get; set; }
        public int left_leg_fourthfinger_base { get; set; }
        public int left_leg_fourthfinger_top { get; set; }
        public int right_leg_thumb_base { get; set; }
        public int right_leg_thumb_top { get; set; }
        public int right_leg_firstfinger_base { get; set; }
        public int right_leg_firstfinger_top { get; set; }
        public int right_leg_secondfinger_base { get; set; }
        public int right_leg_secondfinger_top { get; set; }
        public int right_leg_thirdfinger_base { get; set; }
        public int right_leg_thirdfinger_top { get; set; }
        public int right_leg_fourthfinger_base { get; set; }
        public int right_leg_fourthfinger_top { get; set; }
    }

    /// <summary>
    /// Stores a DAS28 TotalScore as a decimal next to whole-number ESR and VAS inputs. TotalScore
    /// is only what a caller assigned; it is not derived from the per-joint ScoreDas28Details rows.
    /// </summary>
    public class ScoreDAS28
    {
        public long Id { get; set; }
        public long VisitId { get; set; }
        public decimal TotalScore { get; set; }
        public int ESR { get; set; }
        public int VAS { get; set; }

        public virtual ConsultFile ConsultFile { get; set; }
    }

    /// <summary>
    /// One row per master entry per visit. ScoreDAS28MasterId (an int, matching
    /// ScoreDas28Master.Id) picks the entry, and four flags record swelling and tenderness on each
    /// side. The bools default to false, so a flag left unset reads as not swollen or not tender.
    /// </summary>
    public class ScoreDas28Details
    {
        public long Id { get; set; }
        public int ScoreDAS28MasterId { get; set; }
        public long VisitId { get; set; }
        public bool LeftSwollen { get; set; }
        public bool LeftTender { get; set; }
        public bool RightSwollen { get; set; }
        public bool RightTender { get; set; }
        public virtual ConsultFile ConsultFile { get; set; }
        public virtual ScoreDas28Master ScoreDas28Master { get; set; }
    }

    /// <summary>
    /// Master list entry shown in DisplayOrder. IsActive is a plain flag, and nothing in this class
    /// hides inactive rows.
    /// </summary>
    public class ScoreDas28Master
    {
        public ScoreDas28Master()
        {
            // The empty set lets a new master accept details with Add at once. ScoreDas28Details
            // does not override Equals or GetHashCode, so the set compares by reference: adding
            // the same object twice keeps one, but two distinct objects with the same Id are both
            // kept.
            this.ScoreDas28Details = new HashSet<ScoreDas28Details>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public int DisplayOrder { get; set; }
        public bool IsActive { get; set; }
        public virtual ICollection<ScoreDas28Details> ScoreDas28Details { get; set; }
    }

    /// <summary>
    /// Links a ScoreMain row, through the int ScoreId, to a diagnosis id. DiagnosisId is a bare
    /// long with no navigation property, so the diagnosis side is joined by value.
    /// </summary>
    public class ScoreDiagnosi
    {
        public int Id { get; set; }
        public int ScoreId { get; set; }
        public long DiagnosisId { get; set; }
        public virtual ScoreMain ScoreMain { get; set; }
    }

    /// <summary>
    /// Per-visit scores for one section item. SectionItemId is an int matching ScoreSectionItem.Id,
    /// but with no navigation the item's name and configured scores need a separate lookup. Score1
    /// and Score2 are double here while ScoreSectionItem declares them as int, so fractional values
    /// survive only in this row.
    /// </summary>
    public class ScoreEncounterDetail
    {
        public int Id { get; set; }
        public long VisitId { get; set; }
        public int SectionItemId { get; set; }
        public double Score1 { get; set; }
        public double Score2 { get; set; }
    }

    /// <summary>
    /// Scoring-type header. ScoreType is matched as text, LabTestId may be null, and ScoreDiagnosis
    /// holds the linked ScoreDiagnosi rows.
    /// </summary>
    public class ScoreMain
    {
        public ScoreMain()
        {
            this.ScoreDiagnosis = new HashSet<ScoreDiagnosi>();
        }

        public int Id { get; set; }
        public string ScoreType { get; set; }
        public Nullable<long> LabTestId { get; set; }
        public virtual ICollection<ScoreDiagnosi> ScoreDiagnosis { get; set; }
    }

    /// <summary>
    /// Per-visit muscle test record with two totals, score_mmt8 and score_mmt24, next to 26
    /// individual ints (2 ax_, 16 px_, 8 dist_). The totals are stored fields, not sums computed
    /// here, so editing one muscle value leaves them unchanged until the caller recomputes them.
    /// </summary>
    public class ScoreMMT
    {
        public long Id { get; set; }
        public long PatientId { get; set; }
        public long VisitId { get; set; }
        public int score_mmt8 { get; set; }
        public int score_mmt24 { get; set; }
        public int ax_neck_flx { get; set; }
        public int ax_neck_ext { get; set; }
        public int px_sldr_elev_left { get; set; }
        public int px_sldr_elev_right { get; set; }
        public int px_sldr_abd_left { get; set; }
        public int px_sldr_abd_right { get; set; }
        public int px_elb_flx_left { get; set; }
        public int px_elb_flx_right { get; set; }
        public int px_hip_ext_left { get; set; }
        public int px_hip_ext_right { get; set; }
        public int px_hip_abdctr_left { get; set; }
        public int px_hip_abdctr_right { get; set; }
        public int px_hip_flx_left { get; set; }
        public int px_hip_flx_right { get; set; }
        public int px_knee_flx_left { get; set; }
        public int px_knee_flx_right { get; set; }
        public int px_knee_ext_left { get; set; }
        public int px_knee_ext_right { get; set; }
        public int dist_wrist_ext_left { get; set; }
        public int dist_wrist_ext_right { get; set; }
        public int dist_wrist_flx_left { get; set; }
        public int dist_wrist_flx_right { get; set; }
        public int dist_ankle_dorsiflx_left { get; set; }
        public int dist_ankle_dorsiflx_right { get; set; }
        public int dist_ankle_plantar_flx_left { get; set; }
        public int dist_ankle_plantar_flx_right { get; set; }
    }

    /// <summary>
    /// Header for one assessment of a patient visit, whose per-muscle values live in
    /// ScoreMyositisDetails. AssessmentDate is a non-nullable DateTime, so a record built without
    /// setting it carries DateTime.MinValue.
    /// </summary>
    public class ScoreMyositis
    {
        public ScoreMyositis()
        {
            this.ScoreMyositisDetails = new HashSet<ScoreMyositisDetail>();
        }

        public long Id { get; set; }
        public long PatientId { get; set; }
        public long VisitId { get; set; }
        public string IMACS { get; set; }
        public string Assessor { get; set; }
        public DateTime AssessmentDate { get; set; }
        public string AssessmentNumber { get; set; }

        public virtual ICollection<ScoreMyositisDetail> ScoreMyositisDetails { get; set; }
    }

    /// <summary>
    /// Holds one muscle's left, right and axial values for a parent ScoreMyositis, joined by
    /// ScoreMyositisId (a long, matching the parent's Id). MuscleId is a bare long with no
    /// navigation.
    /// </summary>
    public class ScoreMyositisDetail
    {
        public long Id { get; set; }
        public long ScoreMyositisId { get; set; }
        public long MuscleId { get; set; }
        public int LeftValue { get; set; }
        public int RightValue { get; set; }
        public int AxialValue { get; set; }

        public virtual ScoreMyositis ScoreMyositis { get; set; }
    }

    /// <summary>
    /// Per-visit PASI sheet stored as its working columns. For each of four regions it keeps
    /// erythema, induration, scaling, lesion sum, area score and sub-total (24 ints), then four
    /// double totals and final_pasi_score. None of these are derived in the class, so a change to a
    /// region's inputs needs its sub-total, the totals and the final score reassigned by the
    /// caller.
    /// </summary>
    public class ScorePASI
    {
        public long Id { get; set; }
        public long PatientId { get; set; }
        public long VisitId { get; set; }
        public int erythema_head { get; set; }
        public int erythema_upper_limb { get; set; }
        public int erythema_trunk { get; set; }
        public int erythema_lower_limb { get; set; }
        public int induration_head { get; set; }
        public int induration_upper_limb { get; set; }
        public int induration_trunk { get; set; }
        public int induration_lower_limb { get; set; }
        public int scaling_head { get; set; }
        public int scaling_upper_limb { get; set; }
        public int scaling_trunk { get; set; }
        public int scaling_lower_limb { get; set; }
        public int lesion_sum_score_head { get; set; }
        public int lesion_sum_score_upper_limb { get; set; }
        public int lesion_sum_score_trunk { get; set; }
        public int lesion_sum_score_lower_limb { get; set; }
        public int area_score_head { get; set; }
        public int area_score_upper_limb { get; set; }
        public int area_score_trunk { get; set; }
        public int area_score_lower_limb { get; set; }
        public int sub_total_c_head { get; set; }
        public int sub_total_c_upper_limb { get; set; }
        public int sub_total_c_trunk { get; set; }
        public int sub_total_c_lower_limb { get; set; }
        public double total_d_x_zero_one { get; set; }
        public double total_d_x_zero_two { get; set; }
        public double total_d_x_zero_three { get; set; }
        public double total_d_x_zero_four { get; set; }
        public double final_pasi_score { get; set; }
    }

    /// <summary>
    /// Header for one assessment per visit and patient, with navigations to its ConsultFile,
    /// PatientMaster and detail rows; AssessmentDate holds DateTime.MinValue if never set.
    /// </summary>
    public class ScoreSclerosi
    {
        public ScoreSclerosi()
        {
            ScoreSclerosisDetails = new HashSet<ScoreSclerosisDetail>();
        }

        public long Id { get; set; }
        public long VisitId { get; set; }
        public long PatientId { get; set; }
        public DateTime AssessmentDate { get; set; }

        public virtual ConsultFile ConsultFile { get; set; }
        public virtual PatientMaster PatientMaster { get; set; }
        public virtual ICollection<ScoreSclerosisDetail> ScoreSclerosisDetails { get; set; }
    }

    /// <summary>
    /// Detail row between a ScoreSclerosi header (ScoreSclerosisId) and a ScoreSclerosisMaster item
    /// (SclerosisId), both long like the parents' Ids, holding one left and one right value.
    /// </summary>
    public class ScoreSclerosisDetail
    {
        public long Id { get; set; }
        public long ScoreSclerosisId { get; set; }
        public long SclerosisId { get; set; }
        public int LeftValue { get; set; }
        public int RightValue { get; set; }

        public virtual ScoreSclerosi ScoreSclerosi { get; set; }
        public virtual ScoreSclerosisMaster ScoreSclerosisMaster { get; set; }
    }

    /// <summary>
    /// Master item ordered by Sequence, with IsLeft and IsRight flags beside its name; detail rows
    /// still carry both LeftValue and RightValue whatever these flags hold.
    /// </summary>
    public class ScoreSclerosisMaster
    {
        public ScoreSclerosisMaster()
        {
            ScoreSclerosisDetails = new HashSet<ScoreSclerosisDetail>();
        }

        public long Id { get; set; }
        public string Name { get; set; }
        public bool IsLeft { get; set; }
        public bool IsRight { get; set; }
        public int Sequence { get; set; }

        public virtual ICollection<ScoreSclerosisDetail> ScoreSclerosisDetails { get; set; }
    }

    /// <summary>
    /// Section of a score type, chosen by the ScoreType string and ordered by Sequence, with int
    /// MaxScore1 and MaxScore2 caps. Nothing here checks item or encounter scores against these
    /// caps.
    /// </summary>
    public class ScoreSection
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ScoreType { get; set; }
        public int MaxScore1 { get; set; }
        public int MaxScore2 { get; set; }
        public int Sequence { get; set; }
    }

    /// <summary>
    /// Stores one double Score for a visit under a ScoreType string; no id ties it to ScoreSection,
    /// so it matches sections only through the ScoreType text.
    /// </summary>
    public class ScoreSectionEncounter
    {
        public int Id { get; set; }
        public long VisitId { get; set; }
        public string ScoreType { get; set; }
        public double Score { get; set; }
    }

    /// <summary>
    /// Item inside a ScoreSection, linked by the int SectionId without a navigation and ordered by
    /// Sequence.
    /// </summary>
    public class ScoreSectionItem
    {
        public int Id { get; set; }
        public int SectionId { get; set; }
        public string Name { get; set; }
        public int Score1 { get; set; }
        public int Score2 { get; set; }
        public int Sequence { get; set; }
    }

    /// <summary>
    /// Detail row marking that a ScoreSledaiMaster entry applies to a ScoreSledaiFile. It carries
    /// no value of its own, so the row's presence is the whole record.
    /// </summary>
    public class ScoreSledaiDetail
    {
        public long Id { get; set; }
        public long ScoreSledaiFileId { get; set; }
        public long ScoreSledaiMasterId { get; set; }

        public virtual ScoreSledaiFile ScoreSledaiFile { get; set; }
        public virtual ScoreSledaiMaster ScoreSledaiMaster { get; set; }
    }

    /// <summary>
    /// Per-visit header with GlobalAssessment and a decimal Score. Score is stored as assigned; it
    /// is not summed here from the linked masters' Weightage values.
    /// </summary>
    public class ScoreSledaiFile
    {
        public ScoreSledaiFile()
        {
            ScoreSledaiDetails = new HashSet<ScoreSledaiDetail>();
        }

        public long Id { get; set; }
        public long PatientId { get; set; }
        public long VisitId { get; set; }
        public int GlobalAssessment { get; set; }
        public decimal Score { get; set; }

        public virtual ConsultFile ConsultFile { get; set; }
        public virtual PatientMaster PatientMaster { get; set; }
        public virtual ICollection<ScoreSledaiDetail> ScoreSledaiDetails { get; set; }
    }

    /// <summary>
    /// Catalogue entry with a decimal Weightage, tagged with ScoreType and ordered by Sequence;
    /// IsActive does not by itself hide a row.
    /// </summary>
    public class ScoreSledaiMaster
    {
        public ScoreSledaiMaster()
        {
            ScoreSledaiDetails = new HashSet<ScoreSledaiDetail>();
        }

        public long Id { get; set; }
        public string ScoreType { get; set; }
        public decimal Weightage { get; set; }
        public string Descriptor { get; set; }
        public string Definition { get; set; }
        public int Sequence { get; set; }
        public bool IsActive { get; set; }

        public virtual ICollection<ScoreSledaiDetail> ScoreSledaiDetails { get; set; }
    }
}
