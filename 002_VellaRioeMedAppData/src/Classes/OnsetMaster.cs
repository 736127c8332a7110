/*
 * Holds one onset value keyed by a string Id. ToString returns the ONSET text, which is null on a
 * fresh instance.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class OnsetMaster : EMedBase
	{
        public string Id { get; set; }
        public string ONSET { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new OnsetMaster();
		}
		public override string ToString()
		{
			return ONSET;
		}
    }
}
