/*
 * Data class for a facility's scheduling and document settings. Times are kept as separate
 * nullable hour and minute integers (appointment start and end, break start), with SlotSize and
 * BreakDuration as nullable integers. WeeklyDayOff is the only schedule field that cannot be null.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class FacilityMaster
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public Nullable<long> AddressId { get; set; }
        public Nullable<long> ContactId { get; set; }
        public Nullable<int> AppStartHour { get; set; }
        public Nullable<int> AppStartMinute { get; set; }
        public Nullable<int> AppEndHour { get; set; }
        public Nullable<int> AppEndMinute { get; set; }
        public Nullable<int> SlotSize { get; set; }
        public int WeeklyDayOff { get; set; }
        public Nullable<int> BreakStartHour { get; set; }
        public Nullable<int> BreakStartMinute { get; set; }
        public Nullable<int> BreakDuration { get; set; }
        public string TimeFormat { get; set; }
        public string DocServiceUrl { get; set; }
        public string DocStoragePath { get; set; }
        public Nullable<bool> Active { get; set; }
        public string ReceiptAddress { get; set; }
        /// <summary>
        /// Returns Name, so a FacilityMaster turned into text shows its name; a null Name gives
        /// null.
        /// </summary>
        public override string ToString() { return Name; }
    }
}
