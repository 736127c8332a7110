/*
 * Data class for a stored media file of a patient, keeping both the server file name and the
 * original one. PatientId is nullable, IsPrimary flags an entry and MediaGroup is free text. The
 * audit user ids are ints.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class PatientMedia
    {
        public long Id { get; set; }
        public Nullable<long> PatientId { get; set; }
        public int MediaType { get; set; }
        public string Name { get; set; }
        public string ServerFileName { get; set; }
        public string Description { get; set; }
        public string OriginalFileName { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public int CreatedBy { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public int UpdatedBy { get; set; }
        public bool IsPrimary { get; set; }
        public string MediaGroup { get; set; }
    }
}
