/*
 * Serializable follow-up entry for a consult and an integer consult type: the question and answer
 * text, flags for whether a reply is due and whether one was given, the reply date and an integer
 * USER_CD.
 */
using System; 

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class followsupfile : EMedBase 
	{
		public string Consult_id { get; set; }
		public int Consulttype_id { get; set; }
		public string followup_question { get; set; }
		public string followup_answer { get; set; }
		public bool followup_togivereply { get; set; }
		public bool followup_replygiven { get; set; }
		public DateTime REPLY_DATE { get; set; }
		public int USER_CD { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new followsupfile();
        }

    }
}
