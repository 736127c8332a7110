/*
 * A serializable, logic-free record; joint_range and inpair are ints that default to 0, while the
 * ids, names and types are strings that default to null.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Joint : EMedBase
    {
        public string joint_name { get; set; }
        public string joint_type { get; set; }
        public string joint_movement { get; set; }
        public int joint_range { get; set; }
        public string PRODUCTTYPE { get; set; }
        public string jname_id { get; set; }
        public string JOINT_ID { get; set; }
        public int inpair { get; set; }
        public override EMedBase GetNewInstance() { return new Joint(); }
    }
}
