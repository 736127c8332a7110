/*
 * Holds one progress value keyed by a string Id. ToString returns PROGRESS, which is null on a new
 * instance.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Progressmaster : EMedBase
	{
        public string PROGRESS { get; set; }
        public string Id { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Progressmaster();
		}
		public override string ToString()
		{
			return PROGRESS;
		}
    }
}
