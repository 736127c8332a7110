/*
 * Holds one particular with an integer Particular_ID, a ParticularName, Amount, TaxAmt and Fees.
 * The three doubles are stored separately, and none is computed from the others.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Particular : EMedBase
	{
        public int Particular_ID { get; set; }
        public string ParticularName { get; set; }
        public double Amount { get; set; }
        public double TaxAmt { get; set; }
        public double Fees { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Particular();
		}
    }
}
