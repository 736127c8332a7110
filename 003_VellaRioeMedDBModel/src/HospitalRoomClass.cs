/*
 * Data class for one room class of a hospital: bed count, description, name, display order, and
 * per-day price, per-hour price and deposit held as decimals.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class HospitalRoomClass
    {
        public long Id { get; set; }
        public long HospitalId { get; set; }
        public int NoOfBeds { get; set; }
        public string Description { get; set; }
        public string ClassName { get; set; }
        public decimal PricePerDay { get; set; }
        public decimal PricePerHour { get; set; }
        public int DisplayOrder { get; set; }
        public decimal Deposit { get; set; }
    }
}
