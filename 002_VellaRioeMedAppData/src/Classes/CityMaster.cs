/*
 * Serializable city record linked to a state by the integer StateId, with pin and STD codes;
 * GetNewInstance gives an empty instance and ToString returns Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class CityMaster : EMedBase 
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public int StateId { get; set; }
		public string Pincode { get; set; }
		public string STDCode { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new CityMaster();
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
