/*
 * A serializable record whose ToString returns Description; HolidayDate is a non-nullable
 * DateTime, so an unset one reads as DateTime.MinValue.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Holidaymaster : EMedBase
    {
        public DateTime HolidayDate { get; set; }
        public string Description { get; set; }
        public int Id { get; set; }
        public string LocCode { get; set; }
        public override EMedBase GetNewInstance() { return new Holidaymaster(); }
        public override string ToString() { return Description; }
    }
}
