/*
 * A serializable record with a string joint_id, a Movement text and three ints, Lrange, Rrange and
 * from, all 0 until set.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class JointSub : EMedBase
    {
        public string joint_id { get; set; }
        public string Movement { get; set; }
        public int Lrange { get; set; }
        public int Rrange { get; set; }
        public int from { get; set; }
        public override EMedBase GetNewInstance() { return new JointSub(); }
    }
}
