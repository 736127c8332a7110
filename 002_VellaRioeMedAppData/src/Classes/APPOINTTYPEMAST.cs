/*
 * Holds one appointment type with its description, length in minutes, fee, tax amount and Apptype
 * string. ToString returns APPOINT_TYPE_DESC, which is null on a fresh instance.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class APPOINTTYPEMAST : EMedBase
	{
        public int Id { get; set; }
        public string APPOINT_TYPE_DESC { get; set; }
        public int DURATION_IN_MIN { get; set; }
        public double FEES { get; set; }
        public string Apptype { get; set; }
        public double TaxAmt { get; set; }
        /// <summary>
        /// Returns a new, empty APPOINTTYPEMAST, so EMedBase callers get a fresh object of the same
        /// type.
        /// </summary>
        public override EMedBase GetNewInstance()
		{
			return new APPOINTTYPEMAST();
		}
		public override string ToString()
		{
			return APPOINT_TYPE_DESC;
		}
    }
}
