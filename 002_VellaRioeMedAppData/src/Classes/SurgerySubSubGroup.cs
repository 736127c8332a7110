/*
 * Third level of the surgery grouping. It points up to SurgerySubGroup through SurgerySubGroupId,
 * and Surgery points to it through SurgerySubSubGroupId.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class SurgerySubSubGroup : EMedBase
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int SurgerySubGroupId { get; set; }
        /// <summary>
        /// DisplayOrder is 0 until set, so entries left unset tie with each other.
        /// </summary>
        public int DisplayOrder { get; set; }


        public override EMedBase GetNewInstance()
        {
            return new SurgerySubSubGroup();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
