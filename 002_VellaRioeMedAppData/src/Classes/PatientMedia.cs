/*
 * Serializable record of one media item for a patient: an integer MediaType, a display name, the
 * server and original file names, a description, create and update dates with integer user ids,
 * and an IsPrimary flag; GetNewInstance returns a blank instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class PatientMedia : EMedBase 
	{
		public string Id { get; set; }
		public string PatientId { get; set; }
		public int MediaType { get; set; }
		public string Name { get; set; }
		public string ServerFileName { get; set; }
		public string Description { get; set; }
		public string OriginalFileName { get; set; }
		public DateTime CreateDate { get; set; }
		public int CreatedBy { get; set; }
		public DateTime UpdateDate { get; set; }
		public int UpdatedBy { get; set; }
		public bool IsPrimary { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new PatientMedia();
        }
    }
}
