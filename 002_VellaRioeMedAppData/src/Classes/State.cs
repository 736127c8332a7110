/*
 * Holds one State with a Name and an integer Country_Code. ToString returns Name, so Country_Code
 * never appears in its text.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class State : EMedBase
	{
        public int Id { get; set; }
        public string Name { get; set; }
        public int Country_Code { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new State();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
