/*
 * Holds one section item keyed by a string Id, with its SectionId, a Name, an IsMajor flag and an
 * integer Sequence.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class ScoreBVASSectionItems : EMedBase
	{
        public string Id { get; set; }
        public string SectionId { get; set; }
        public string Name { get; set; }
        public bool IsMajor { get; set; }
        public int Sequence { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new ScoreBVASSectionItems();
		}
    }
}
