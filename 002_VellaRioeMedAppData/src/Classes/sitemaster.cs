/*
 * Holds one sitemaster entry with a string Id and a Name; ToString returns Name, which is null
 * until set.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class sitemaster : EMedBase
	{
        public string Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new sitemaster();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
