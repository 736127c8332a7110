/*
 * Serializable row that pairs a user id and code with login and logout DateTime values under a
 * string FILE_ID.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class UsrLogInOut : EMedBase 
	{
		public string FILE_ID { get; set; }
		public string USER_ID { get; set; }
		public string USER_CODE { get; set; }
		public DateTime LOGINTIME { get; set; }
		public DateTime LOGOUTTIME { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new UsrLogInOut();
        }
    }
}
