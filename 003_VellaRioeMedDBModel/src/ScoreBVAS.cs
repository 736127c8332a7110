/*
 * Four data classes for one score sheet. ScoreBVA is the sheet for a patient's visit.
 * ScoreBVASItemDetail rows tie a sheet, through ScoreBVASId, to a listed ScoreBVASSectionItem and
 * mark it persistent or new. ScoreBVASOtherDetail rows hold extra free-text items, numbered by
 * OtherIndex, each with its own major flag. ScoreBVASSectionItem defines the listed items by
 * section, sequence and major flag.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class ScoreBVA
    {
        public long Id { get; set; }
        public long PatientId { get; set; }
        public long VisitId { get; set; }
        public Nullable<System.DateTime> DateCompleted { get; set; }
        public int CurrentDiseaseStatus { get; set; }
        public int PGA { get; set; }
        /// <summary>
        /// The four integer counts split items into persistent or new and major or minor; they are
        /// stored values, not derived here from the detail rows.
        /// </summary>
        public int PersistentMajor { get; set; }
        public int PersistentMinor { get; set; }
        public int NewMajor { get; set; }
        public int NewMinor { get; set; }
    }

    public partial class ScoreBVASItemDetail
    {
        public long Id { get; set; }
        public long ScoreBVASId { get; set; }
        public long ScoreBVASSectionItemId { get; set; }
        public bool IsPersistent { get; set; }
        public bool IsNew { get; set; }
    }

    public partial class ScoreBVASOtherDetail
    {
        public long Id { get; set; }
        public long ScoreBVASId { get; set; }
        public int OtherIndex { get; set; }
        public string OtherText { get; set; }
        public bool IsPersistent { get; set; }
        public bool IsNew { get; set; }
        public bool IsMajor { get; set; }
    }

    public partial class ScoreBVASSectionItem
    {
        public long Id { get; set; }
        public long SectionId { get; set; }
        public string Name { get; set; }
        public bool IsMajor { get; set; }
        public int Sequence { get; set; }
    }
}
