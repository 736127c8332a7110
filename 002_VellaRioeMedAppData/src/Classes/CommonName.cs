/*
 * Serializable lab test entry with a common name, a double rate, a display order, a string
 * labgroupid, and Print_PT and RptID strings; GetNewInstance returns a blank instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class CommonName : EMedBase 
	{
		public int commonname_id { get; set; }
		public string labtest_commonname { get; set; }
		public double labtest_rate { get; set; }
		public int commonname_displayorder { get; set; }
		public string labgroupid { get; set; }
		public string Print_PT { get; set; }
		public string RptID { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new CommonName();
        }
        /// <summary>
        /// Shows the common name, not the id or the rate.
        /// </summary>
        public override string ToString()
        {
            return this.labtest_commonname;
        }
	}
}
