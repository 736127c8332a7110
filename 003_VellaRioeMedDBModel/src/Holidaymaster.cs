/*
 * Marks one date as a holiday for a facility, with a description.
 */
namespace VellaRio.eMedDB.Model
{
    using System;
    
    public partial class Holidaymaster
    {
        public long Id { get; set; }
        public System.DateTime HOLIDAYDATE { get; set; }
        public string HOLIDAY_DESC { get; set; }
        public long FacilityId { get; set; }
    }
}
