/*
 * Records one JOINT_NAME and DEFORMITY pair under a FILE_ID. SR_NO is a string, so ordering by it
 * compares text: "10" comes before "9".
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Deformity : EMedBase
    {
        public string FILE_ID { get; set; }
        public string SR_NO { get; set; }
        public string JOINT_NAME { get; set; }
        public string DEFORMITY { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new Deformity();
        }
    }
}
