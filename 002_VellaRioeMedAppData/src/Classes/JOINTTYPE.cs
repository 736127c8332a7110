/*
 * A serializable record of string ids and types plus nine int flags, with no logic.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class JOINTTYPE : EMedBase
    {
        public string JOINTTYPE_ID { get; set; }
        public string JOINT_TYPE { get; set; }
        public string PRODUCTTYPE { get; set; }
        /// <summary>
        /// These Is-prefixed fields are ints rather than bools, so they accept any value and
        /// default to 0 when unset.
        /// </summary>
        public int Ispair { get; set; }
        public int Ispain { get; set; }
        public int IsSwell { get; set; }
        public int Isrestrict { get; set; }
        public int Isdeformity { get; set; }
        public int Istender { get; set; }
        public int Ismovement { get; set; }
        public int Isremark { get; set; }
        public int Isresult { get; set; }
        public override EMedBase GetNewInstance() { return new JOINTTYPE(); }
    }
}
