/*
 * Holds four strings for one joint entry: otherjoint_name, joint_type, joint_deformity and
 * joint_commonname. All are null until set.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Otherjoint : EMedBase
	{
        public string otherjoint_name { get; set; }
        public string joint_type { get; set; }
        public string joint_deformity { get; set; }
        public string joint_commonname { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Otherjoint();
		}
    }
}
