/*
 * Holds one section as a string Id and Name. Unlike many sibling classes, it does not override
 * ToString.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class ScoreBVASSectionMaster : EMedBase
	{
        public string Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new ScoreBVASSectionMaster();
		}
    }
}
