/*
 * Serializable encounter row with an integer id, a code, a description, and the doubles Fees and
 * TaxAmt; GetNewInstance returns a blank instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class encounter : EMedBase 
	{
		public int encounter_id { get; set; }
		public string encounter_code { get; set; }
		public string encounter_desc { get; set; }
		public double Fees { get; set; }
		public double TaxAmt { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new encounter();
        }
    }
}
