/*
 * Holds one Remark text for a consultation, tagged with other_type. Id and ConsultId are strings,
 * so they stay null until set.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class ConsultRemarks : EMedBase
	{
        public string Id { get; set; }
        public string ConsultId { get; set; }
        public string other_type { get; set; }
        public string Remark { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new ConsultRemarks();
		}
    }
}
