/*
 * Holds one comment entry with the DOC_ID, P_CODE, COMMENTTYPE and COMMENTNAME strings.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Patsubcomments : EMedBase
	{
        public string DOC_ID { get; set; }
        public string P_CODE { get; set; }
        public string COMMENTTYPE { get; set; }
        public string COMMENTNAME { get; set; }
        /// <summary>
        /// listndex and ListIndex are two distinct properties. A value set on one is not seen
        /// through the other.
        /// </summary>
        public string listndex { get; set; }
        public string ListIndex { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Patsubcomments();
		}
    }
}
