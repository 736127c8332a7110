/*
 * Serializable question definition for a score type: question and subquestion numbers, a caption,
 * a title, a subtitle, the number of options, yes_no and is_pair flags, and a Sub_Option string;
 * GetNewInstance returns an empty instance.
 */
using System; 

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class scoremaster : EMedBase 
	{
		public string score_type { get; set; }
		public string question_no { get; set; }
		public string subquestion_no { get; set; }
		public string question_caption { get; set; }
		public int noof_option { get; set; }
		public bool yes_no { get; set; }
		public string question_title { get; set; }
		public bool is_pair { get; set; }
		public string question_subtitle { get; set; }
		public string Sub_Option { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new scoremaster();
        }
    }
}
