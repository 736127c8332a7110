/*
 * Serializable record with a string Id, a code, a name, a string CliniSignMainGrId link and an
 * integer DisplayOrder; GetNewInstance returns an empty instance and ToString returns Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class ClinicalSignGr : EMedBase 
	{
		public string Id { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
		public string CliniSignMainGrId { get; set; }
		public Int32 DisplayOrder { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new ClinicalSignGr();
        }

        public override string ToString()
        {
            return this.Name;
        }

    }
}
