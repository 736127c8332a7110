/*
 * Holds one DiagnosissubGr entry with Code, Name and a DiagnosisGroupId string; ToString returns
 * Name.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class DiagnosissubGr : EMedBase
	{
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string DiagnosisGroupId { get; set; }
        /// <summary>
        /// DisplayOrder is an int that defaults to 0 on a new instance.
        /// </summary>
        public int DisplayOrder { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new DiagnosissubGr();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
