/*
 * Describes one item in a report export layout. It holds the report name and id, a line and column
 * position, an Expression with a Condition, font settings, a Word_Name, and several integer table
 * and flag numbers.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class RepExport : EMedBase
	{
        public string REP_NAME { get; set; }
        public int Line_No { get; set; }
        public int Col_No { get; set; }
        public string Expression { get; set; }
        public string Condition { get; set; }
        public string font_name { get; set; }
        /// <summary>
        /// font_size is a double, so fractional sizes such as 10.5 can be stored.
        /// </summary>
        public double font_size { get; set; }
        /// <summary>
        /// font_bold, Supress and IS_Default are ints, not bools, so callers decide which values
        /// count as on.
        /// </summary>
        public int font_bold { get; set; }
        public int rep_id { get; set; }
        public int Supress { get; set; }
        public string Word_Name { get; set; }
        public int Print_SrNo { get; set; }
        public int Table_Req_No { get; set; }
        public int Table_Oth_No { get; set; }
        public int Table_Drug_No { get; set; }
        public int IS_Default { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new RepExport();
		}
    }
}
