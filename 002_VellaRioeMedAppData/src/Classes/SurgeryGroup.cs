/*
 * Top level of the surgery grouping, which SurgerySubGroup points to through SurgeryGroupId. It
 * displays as its Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class SurgeryGroup : EMedBase
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new SurgeryGroup();
        }

        /// <summary>
        /// Returns Name unchanged, so the result is null when it is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
