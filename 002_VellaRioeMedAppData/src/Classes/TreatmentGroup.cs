/*
 * Holds one treatment group with a Name, an Ispair flag, a ProductType string, and PRINTORD and
 * DisplayOrder integers. ToString returns Name.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class TreatmentGroup : EMedBase
	{
        public string Id { get; set; }
        public string Name { get; set; }
        public bool Ispair { get; set; }
        /// <summary>
        /// This ProductType is a string property, not the ProductType class, so no object is linked
        /// through it.
        /// </summary>
        public string ProductType { get; set; }
        public int PRINTORD { get; set; }
        public int DisplayOrder { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new TreatmentGroup();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
