/*
 * Wraps a single Other_Type string; GetNewInstance returns a new, empty OtherTypes.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class OtherTypes : EMedBase
	{
        public string Other_Type { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new OtherTypes();
		}
    }
}
