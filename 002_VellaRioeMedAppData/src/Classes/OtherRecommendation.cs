/*
 * Holds one recommendation_remark tied to a consult_id string, with an OTHER_ID string and an
 * integer other_dispord. It overrides GetNewInstance but not ToString.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class OtherRecommendation : EMedBase
	{
        public string consult_id { get; set; }
        public string recommendation_remark { get; set; }
        public string OTHER_ID { get; set; }
        public int other_dispord { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new OtherRecommendation();
		}
    }
}
