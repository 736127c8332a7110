/*
 * Serializable facility settings: a name, string address and contact ids, appointment start and
 * end times kept as separate hour and minute integers, a slot size, a weekly day off, a break
 * start and duration, a time format, a document service URL, a storage path and an Active flag;
 * ToString returns Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class FacilityMaster : EMedBase 
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string AddressId { get; set; }
		public string ContactId { get; set; }
		public int AppStartHour { get; set; }
		public int AppStartMinute { get; set; }
		public int AppEndHour { get; set; }
		public int AppEndMinute { get; set; }
		public int SlotSize { get; set; }
		public Int32 WeeklyDayOff { get; set; }
		public int BreakStartHour { get; set; }
		public int BreakStartMinute { get; set; }
		public int BreakDuration { get; set; }
		public string TimeFormat { get; set; }
		public string DocServiceUrl { get; set; }
		public string DocStoragePath { get; set; }
		public bool Active { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new FacilityMaster();
        }

		public override string ToString()
		{
			return this.Name;
		}

	}
}
