/*
 * Two data classes. PatientTestClinic is one dated test session of a patient. PatientTest is one
 * result row that points to its session through PatientTestClinicId and carries text, numeric and
 * yes/no results, side remarks and an IsAbnormal flag.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class PatientTest
    {
        public long Id { get; set; }
        public Nullable<long> PatientTestClinicId { get; set; }
        public int SerialNo { get; set; }
        public Nullable<long> TestMasterId { get; set; }
        public string ResultText { get; set; }
        public int ResultNum { get; set; }
        public string Remarks { get; set; }
        public int YesNo { get; set; }
        public string R_Remark { get; set; }
        public string L_Remark { get; set; }
        public bool IsAbnormal { get; set; }
        public string Coult_id { get; set; }
    }

    public partial class PatientTestClinic
    {
        public long Id { get; set; }
        public Nullable<long> PatientId { get; set; }
        /// <summary>
        /// DataSourceBase.BuildLastImagingTestDate looks this id up among the MedicalPractioners to
        /// name the imaging centre.
        /// </summary>
        public Nullable<long> ClinicId { get; set; }
        /// <summary>
        /// DataSourceBase.LastTest filters on this value, 0 for lab and 1 for imaging, and skips
        /// rows with IsDeleted set.
        /// </summary>
        public int TestType { get; set; }
        public System.DateTime TestDate { get; set; }
        public string Remarks { get; set; }
        public Nullable<long> ConsultId { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public bool IsDeleted { get; set; }
    }
}
