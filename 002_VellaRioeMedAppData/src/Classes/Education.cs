/*
 * Holds one Education entry with a Name and a separate New_Education string. ToString returns only
 * Name and never New_Education.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Education : EMedBase
	{
        public int Id { get; set; }
        public string Name { get; set; }
        public string New_Education { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Education();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
