/*
 * Holds one BodyTempratureMaster entry with an integer Id and Name; ToString returns Name, which
 * is null on a new instance.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class BodyTempratureMaster : EMedBase
	{
        public int Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new BodyTempratureMaster();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
