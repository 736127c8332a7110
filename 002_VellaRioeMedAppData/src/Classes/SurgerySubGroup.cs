/*
 * Middle level of the surgery grouping. It is linked upward by the int SurgeryGroupId to
 * SurgeryGroup.Id and is referenced by SurgerySubSubGroup.SurgerySubGroupId.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class SurgerySubGroup : EMedBase
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int SurgeryGroupId { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new SurgerySubGroup();
        }

        /// <summary>
        /// Returns Name, or null when it is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
