/*
 * Holds one row tying a ScoreBVASId to a ScoreBVASSectionItemId under its own Id, with
 * IsPersistent and IsNew flags that start false; GetNewInstance returns a fresh empty instance.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("ScoreBVASItemDetail ")]
    [Serializable]
    public class ScoreBVASItemDetails : EMedBase
    {
         public string Id { get; set; }
        public string ScoreBVASId { get; set; }
        public string ScoreBVASSectionItemId { get; set; }
        public bool IsPersistent { get; set; }
        public bool IsNew { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new ScoreBVASItemDetails();
        }
    }
}
