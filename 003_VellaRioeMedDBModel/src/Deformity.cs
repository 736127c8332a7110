/*
 * Record of JOINT_NAME and DEFORMITY1 text under a FILE_ID, with an optional SR_NO number.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class Deformity
    {
        public long FILE_ID { get; set; }
        public Nullable<long> SR_NO { get; set; }
        public string JOINT_NAME { get; set; }
        public string DEFORMITY1 { get; set; }
    }
}
