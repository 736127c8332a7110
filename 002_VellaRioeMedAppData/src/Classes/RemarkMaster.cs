/*
 * Holds one Other_Type with an integer other_Id and an Addendum string. The class has no ToString
 * override.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class RemarkMaster : EMedBase
	{
        public int other_Id { get; set; }
        public string Other_Type { get; set; }
        public string Addendum { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new RemarkMaster();
		}
    }
}
