/*
 * Holds one DiagnosisSubsubGr entry with Code, Name and a DiagnosisSubGroupId string; ToString
 * returns Name.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class DiagnosisSubsubGr : EMedBase
	{
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string DiagnosisSubGroupId { get; set; }
        /// <summary>
        /// DisplayOrder is an int and reads 0 until a caller sets it.
        /// </summary>
        public int DisplayOrder { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new DiagnosisSubsubGr();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
