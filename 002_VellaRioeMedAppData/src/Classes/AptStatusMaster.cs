/*
 * Describes one status with an int Id, a Name and an int Sequence, and displays as its Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class AptStatusMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Sequence { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new AptStatusMaster();
        }

        /// <summary>
        /// Returns Name unchanged, so a status with no Name displays as null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
