/*
 * Serializable record of a name string, its first, middle and last parts, and the two integers
 * pos1 and pos2; GetNewInstance returns an empty instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class drdesaifinaldata : EMedBase 
	{
		public string name { get; set; }
		public string first_name { get; set; }
		public string middle_name { get; set; }
		public string last_name { get; set; }
		public int pos1 { get; set; }
		public int pos2 { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new drdesaifinaldata();
        }

    }
}
