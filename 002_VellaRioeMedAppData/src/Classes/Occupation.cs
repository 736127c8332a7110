/*
 * Holds one Occupation with three separate strings: Name, New_Occupation and Ocp_name. ToString
 * returns Name alone, so the other two never show in its text.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Occupation : EMedBase
	{
        public int Id { get; set; }
        public string Name { get; set; }
        public string New_Occupation { get; set; }
        public string Ocp_name { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Occupation();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
