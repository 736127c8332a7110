/*
 * Serializable row for one movement of a joint in a consult, with the integer ranges Rrange and
 * Lrange; GetNewInstance returns a blank instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class SkeletalSub : EMedBase 
	{
		public string Id { get; set; }
		public string ConsultId { get; set; }
		public string JointId { get; set; }
		public string movement { get; set; }
		public int Rrange { get; set; }
		public int Lrange { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new SkeletalSub();
        }
    }
}
