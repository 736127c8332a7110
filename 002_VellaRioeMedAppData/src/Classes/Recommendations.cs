/*
 * A serializable record whose ToString returns Description, not Code; DisplayOrder is an int that
 * defaults to 0, and RecommendationGroupId is a string id.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Recommendations : EMedBase
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public string RecommendationGroupId { get; set; }
        public override EMedBase GetNewInstance() { return new Recommendations(); }
        public override string ToString() { return Description; }
    }
}
