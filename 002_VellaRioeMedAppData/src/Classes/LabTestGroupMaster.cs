/*
 * Describes one group by string Id, Code and Name, with an int DisplayOrder and
 * MedicalPractitionerId, and displays as its Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class LabTestGroupMaster : EMedBase
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int MedicalPractitionerId { get; set; }
        public int DisplayOrder { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new LabTestGroupMaster();
        }

        /// <summary>
        /// Returns Name unchanged, so a group without a Name shows as null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
