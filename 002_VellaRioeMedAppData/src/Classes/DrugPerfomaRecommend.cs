/*
 * Links a drugrecommend_id to a Drugperfoma_id, with a remark and an int display order. Id is a
 * separate string, and nothing here checks that it is unique.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class DrugPerfomaRecommend : EMedBase
    {
        public string Id { get; set; }
        public string drugrecommend_id { get; set; }
        public string drugRecommend_remark { get; set; }
        public int drugRecommend_dispord { get; set; }
        public string Drugperfoma_id { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new DrugPerfomaRecommend();
        }
    }
}
