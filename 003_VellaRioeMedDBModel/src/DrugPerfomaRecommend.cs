/*
 * Remark row holding both an ID and a drugrecommend_id, a required Drugperfoma_id value and an
 * optional display-order number.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class DrugPerfomaRecommend
    {
        public long drugrecommend_id { get; set; }
        public string drugRecommend_remark { get; set; }
        public Nullable<int> drugRecommend_dispord { get; set; }
        public long Drugperfoma_id { get; set; }
        public long ID { get; set; }
    }
}
