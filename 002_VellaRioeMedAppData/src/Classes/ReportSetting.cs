/*
 * Holds one setting row for a report: RptId, Reportname, OtherType, a required flag, display
 * order, group number and heading, an Other_head and Pre_detail_rqd.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class ReportSetting : EMedBase
	{
        public int RptId { get; set; }
        public string Reportname { get; set; }
        public string OtherType { get; set; }
        /// <summary>
        /// Required and Pre_detail_rqd are ints, not bools, and both default to 0.
        /// </summary>
        public int Required { get; set; }
        public int displayord { get; set; }
        public int group_No { get; set; }
        public string Group_Head { get; set; }
        public string Other_head { get; set; }
        public int Pre_detail_rqd { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new ReportSetting();
		}
    }
}
