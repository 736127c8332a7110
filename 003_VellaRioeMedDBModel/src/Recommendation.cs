/*
 * Two data classes: RecommendGrp, with an Id and a Description, and Recommendation, whose code,
 * description and display order may point to a group through RecommendationGroupId.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class RecommendGrp
    {
        public long Id { get; set; }
        public string Description { get; set; }
    }

    public partial class Recommendation
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public Nullable<long> RecommendationGroupId { get; set; }
    }
}
