/*
 * Serializable per-joint record for a consult, keyed by the strings ConsultId and JointId. It
 * holds right and left pairs of boolean pain and swelling flags, string restriction, deformity,
 * tenderness and remark fields, and an integer lastrecord; GetNewInstance returns an empty
 * instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class SkeletalMain : EMedBase 
	{
		public string Id { get; set; }
		public string ConsultId { get; set; }
		public string JointId { get; set; }
		public bool Rpain { get; set; }
		public bool Lpain { get; set; }
		public bool Rswell { get; set; }
		public bool Lswell { get; set; }
		public string Rrestrict { get; set; }
		public string Lrestrict { get; set; }
		public string Rdeformity { get; set; }
		public string Ldeformity { get; set; }
		public string Rremark { get; set; }
		public string LTender { get; set; }
		public string Rtender { get; set; }
		public int lastrecord { get; set; }
		public string Lremark { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new SkeletalMain();
        }
    }
}
