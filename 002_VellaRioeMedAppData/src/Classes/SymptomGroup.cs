/*
 * Serializable record with a string Id, a symptgr_code, a Name and an integer DisplayOrder;
 * GetNewInstance gives an empty instance and ToString returns Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class SymptomGroup : EMedBase 
	{
		public string Id { get; set; }
		public string symptgr_code { get; set; }
		public string Name { get; set; }
		public Int32 DisplayOrder { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new SymptomGroup();
        }

        public override string ToString()
        {
            return this.Name;
        }

    }
}
