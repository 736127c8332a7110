/*
 * Holds one Tobacco entry with an integer Id and Name; ToString returns Name, or null when unset.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Tobacco : EMedBase
	{
        public int Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Tobacco();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
