/*
 * Serializable pair of a name string and a value string with an integer Id; GetNewInstance returns
 * an empty instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class SyreToConfiguration : EMedBase 
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Value { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new SyreToConfiguration();
        }
    }
}
