/*
 * Serializable log row for one user action: string file, transaction, series, document, reference
 * and id numbers, a menu name, a user id and code, the action text, a POST_DATE timestamp and the
 * PC name. Every field except POST_DATE is a string, the ids included.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class USERTRANS : EMedBase 
	{
        public string FILE_ID { get; set; }
		public string TRAN_TYPE { get; set; }
		public string SERIES_CODE { get; set; }
		public string MENU_NAME { get; set; }
		public string DOC_CODE { get; set; }
		public string DOC_NO { get; set; }
		public string REF_NO { get; set; }
		public string ID_NO { get; set; }
		public string CODE { get; set; }
		public string USER_ID { get; set; }
		public string USER_CODE { get; set; }
		public string USER_ACTION { get; set; }
		public DateTime POST_DATE { get; set; }
		public string PC_NAME { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new USERTRANS();
        }
    }
}
