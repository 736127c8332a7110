/*
 * Serializable pair of a name string and a value string, kept per integer UserId and carrying its
 * own integer Id.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class SyreToUserPreference : EMedBase 
	{
		public int Id { get; set; }
		public int UserId { get; set; }
		public string Name { get; set; }
		public string Value { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new SyreToUserPreference();
        }
    }
}
