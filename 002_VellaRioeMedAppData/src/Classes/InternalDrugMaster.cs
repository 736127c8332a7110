/*
 * A serializable record of three strings, Drug_Code, Drug_Name and Default_Dosage, with no
 * ToString override or other logic.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class InternalDrugMaster : EMedBase
    {
        public string Drug_Code { get; set; }
        public string Drug_Name { get; set; }
        public string Default_Dosage { get; set; }
        public override EMedBase GetNewInstance() { return new InternalDrugMaster(); }
    }
}
