/*
 * Holds one treatment with a TreatmentGroupId, Name, Result and two integer orders. ToString
 * returns Name.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Treatment : EMedBase
	{
        public string Id { get; set; }
        public string TreatmentGroupId { get; set; }
        public string Name { get; set; }
        public string Result { get; set; }
        /// <summary>
        /// PRINTORD and DisplayOrder are separate ints, so print order and display order can
        /// differ, and both default to 0.
        /// </summary>
        public int PRINTORD { get; set; }
        public int DisplayOrder { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Treatment();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
