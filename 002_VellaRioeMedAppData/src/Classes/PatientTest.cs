/*
 * A serializable row that can hold a text result, an int ResultNum, an int YesNo and an IsAbnormal
 * flag side by side; nothing here derives IsAbnormal from the other values.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class PatientTest : EMedBase
    {
        public string Id { get; set; }
        public string PatientTestClinicId { get; set; }
        public int SerialNo { get; set; }
        public string TestMasterId { get; set; }
        public string ResultText { get; set; }
        public int ResultNum { get; set; }
        public string Remarks { get; set; }
        public int YesNo { get; set; }
        public string R_Remark { get; set; }
        public string L_Remark { get; set; }
        public bool IsAbnormal { get; set; }
        public string Coult_id { get; set; }
        public override EMedBase GetNewInstance() { return new PatientTest(); }
    }
}
