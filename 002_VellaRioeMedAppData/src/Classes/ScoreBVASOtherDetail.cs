/*
 * Holds one row for a ScoreBVASId with an int OtherIndex and an OtherText string, plus
 * IsPersistent, IsNew and IsMajor flags that start false; GetNewInstance returns a fresh empty
 * instance.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("ScoreBVASOtherDetail")]
    [Serializable]
    public class ScoreBVASOtherDetail : EMedBase
    {
        public string Id { get; set; }
        public string ScoreBVASId { get; set; }
        public int OtherIndex { get; set; }
        public string OtherText { get; set; }
        public bool IsPersistent { get; set; }
        public bool IsNew { get; set; }
        public bool IsMajor { get; set; }
        
        public override EMedBase GetNewInstance()
        {
            return new ScoreBVASOtherDetail();
        }
    }
}
