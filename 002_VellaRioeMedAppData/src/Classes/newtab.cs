/*
 * Serializable result row: a string T_mainid with an integer srno, patient and clinic ids, a test
 * type and an integer test_id, a test date, a string result and an integer result, the L_remark
 * and R_remark strings with an integer R_YN, an Abnormal flag and a Coult_id.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class newtab : EMedBase 
	{
		public string T_mainid { get; set; }
		public int srno { get; set; }
		public string P_id { get; set; }

		public string test_type { get; set; }
		public string Clinic_id { get; set; }
		public int test_id { get; set; }
		public DateTime Test_date { get; set; }
		public string Ch_result { get; set; }
		public int Nm_result { get; set; }
		public string L_remark { get; set; }
		public int R_YN { get; set; }
		public string R_remark { get; set; }
		public bool Abnormal { get; set; }
		public string Coult_id { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new newtab();
        }
    }
}
