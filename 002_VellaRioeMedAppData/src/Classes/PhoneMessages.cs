/*
 * Holds one phone message with an ID, the Receive_Date and Receive_From, the Message text, a
 * CallBack_Date and a Complete string.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class PhoneMessages : EMedBase
	{
        public string ID { get; set; }
        public DateTime Receive_Date { get; set; }
        public string Receive_From { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Both dates are DateTime values, so a callback date that is never set reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CallBack_Date { get; set; }
        public string Complete { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new PhoneMessages();
		}
    }
}
