/*
 * Describes one surgery by int Id, Code and Name. It sits under a SurgerySubSubGroupId, the lowest
 * level of the SurgeryGroup, SurgerySubGroup and SurgerySubSubGroup chain.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Surgery : EMedBase
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int SurgerySubSubGroupId { get; set; }
        public int DisplayOrder { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new Surgery();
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
