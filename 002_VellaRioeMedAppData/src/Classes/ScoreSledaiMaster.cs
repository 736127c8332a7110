/*
 * Holds one ScoreSledaiMaster row: ScoreType, a double Weightage, Descriptor and Definition text,
 * an int Sequence and an IsActive flag; GetNewInstance returns a fresh empty instance.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("ScoreSledaiMaster")]
    [Serializable]
    public class ScoreSledaiMaster : EMedBase
    {
         public string Id { get; set; }
        public string ScoreType { get; set; }
        public double Weightage { get; set; }
        public string Descriptor { get; set; }
        public string  Definition { get; set; }
        public int Sequence { get; set; }
        public bool IsActive { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new ScoreSledaiMaster();
        }
    }
}
