/*
 * Holds three strings for one entry: P_code, Entry_Type and Locked. Locked is text, not a bool.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class StationAccess : EMedBase
	{
        public string P_code { get; set; }
        public string Entry_Type { get; set; }
        public string Locked { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new StationAccess();
		}
    }
}
