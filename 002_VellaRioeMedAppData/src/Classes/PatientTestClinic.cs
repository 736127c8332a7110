/*
 * A serializable, logic-free record; IsDeleted is a plain flag, so setting it here removes
 * nothing, and TestDate and CreateDate read as DateTime.MinValue until assigned.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class PatientTestClinic : EMedBase
    {
        public string Id { get; set; }
        public string PatientId { get; set; }
        public string ClinicId { get; set; }
        public int TestType { get; set; }
        public DateTime TestDate { get; set; }
        public string Remarks { get; set; }
        public string ConsultId { get; set; }
        public DateTime CreateDate { get; set; }
        public bool IsDeleted { get; set; }
        public override EMedBase GetNewInstance() { return new PatientTestClinic(); }
    }
}
