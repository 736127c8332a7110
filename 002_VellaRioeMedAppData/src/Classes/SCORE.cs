/*
 * Holds one score result for a consult_ID string, with SCORE_TYPE, FUNCTION, a double FINAL_SCORE
 * and an OTHER_INFO string.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class SCORE : EMedBase
	{
        public string consult_ID { get; set; }
        public string SCORE_TYPE { get; set; }
        public string FUNCTION { get; set; }
        public double FINAL_SCORE { get; set; }
        public string OTHER_INFO { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new SCORE();
		}
    }
}
