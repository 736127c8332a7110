/*
 * Links an integer ScoreId to an integer DiagnosisId under its own integer Id; all three default
 * to 0.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class SCOREDIAGNOSIS : EMedBase
	{
        public int Id { get; set; }
        public int ScoreId { get; set; }
        public int DiagnosisId { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new SCOREDIAGNOSIS();
		}
    }
}
