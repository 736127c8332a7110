/*
 * Holds one Examine_type and Examine_value string pair attached to a PatientIn_ID string. Nothing
 * here stops several objects from sharing the same PatientIn_ID.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class PATIENTINSUB : EMedBase
	{
        public string PatientIn_ID { get; set; }
        public string Examine_type { get; set; }
        public string Examine_value { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new PATIENTINSUB();
		}
    }
}
