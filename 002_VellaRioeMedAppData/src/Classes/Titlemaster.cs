/*
 * Holds one entry with an integer Id, a lower-case title property and a Gender string. ToString
 * returns title, or null when it is unset.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Titlemaster : EMedBase
	{
        public int Id { get; set; }
        public string title { get; set; }
        public string Gender { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Titlemaster();
		}
		public override string ToString()
		{
			return title;
		}
    }
}
