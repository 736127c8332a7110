/*
 * Holds one diagnosis entry with Code, Name, a SubSubGroupId string, an integer DisplayOrder and
 * an AttachDocName string. ToString returns Name.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Diagnosis : EMedBase
	{
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string SubSubGroupId { get; set; }
        /// <summary>
        /// DisplayOrder is an int and reads 0 on a fresh instance, so entries that are never set
        /// all share that value.
        /// </summary>
        public int DisplayOrder { get; set; }
        public string AttachDocName { get; set; }

        public override EMedBase GetNewInstance()
		{
			return new Diagnosis();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
