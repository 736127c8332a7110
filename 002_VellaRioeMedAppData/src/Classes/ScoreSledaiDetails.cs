/*
 * Serializable link row that holds its own string Id plus ScoreSledaiFileId and
 * ScoreSledaiMasterId; GetNewInstance returns an empty instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class ScoreSledaiDetails : EMedBase 
	{
		public string Id { get; set; }
		public string ScoreSledaiFileId { get; set; }
		public string ScoreSledaiMasterId { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new ScoreSledaiDetails();
        }

    }
}
