/*
 * Holds one BVAS record for a patient visit. It stores the completion date, CurrentDiseaseStatus,
 * PGA and four integer fields for persistent and new major and minor items.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class ScoreBVAS : EMedBase
	{
        public string Id { get; set; }
        public string PatientId { get; set; }
        public string VisitId { get; set; }
        /// <summary>
        /// DateCompleted is a DateTime and reads DateTime.MinValue on a new instance; every integer
        /// field reads 0.
        /// </summary>
        public DateTime DateCompleted { get; set; }
        public int CurrentDiseaseStatus { get; set; }
        public int PGA { get; set; }
        public int PersistentMajor { get; set; }
        public int PersistentMinor { get; set; }
        public int NewMajor { get; set; }
        public int NewMinor { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new ScoreBVAS();
		}
    }
}
