/*
 * Serializable record with an integer Id, a ScoreType string and a string LabTestId; ToString
 * returns ScoreType and GetNewInstance returns an empty instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class SCOREMAIN : EMedBase 
	{
		public int Id { get; set; }
		public string ScoreType { get; set; }
		public string LabTestId { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new SCOREMAIN();
        }

        public override string ToString()
        {
            return this.ScoreType;
        }
    }
}
