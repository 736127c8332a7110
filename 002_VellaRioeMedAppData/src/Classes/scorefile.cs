/*
 * Serializable answer row for a score on a consult: the score type, question and subquestion
 * numbers, a double score and an option number, plus OTHER_QUESTION text and the integers RSCORE
 * and ROPTION.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class scorefile : EMedBase 
	{
		public string consult_id { get; set; }
		public string score_type { get; set; }
		public string score_questionNo { get; set; }
		public string score_subquestion { get; set; }
		public double score { get; set; }
		public int option_no { get; set; }
        public string OTHER_QUESTION { get; set; }
        public int RSCORE { get; set; }
        public int ROPTION { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new scorefile();
        }
    }
}
