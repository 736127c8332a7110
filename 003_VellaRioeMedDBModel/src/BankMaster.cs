/*
 * Bank row with code, name, three address lines, city id, pin code and two phone numbers.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class BankMaster
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string Add3 { get; set; }
        public int CityId { get; set; }
        public string PinCode { get; set; }
        public string Tel1 { get; set; }
        public string Tel2 { get; set; }
        /// <summary>
        /// ToString returns Name, so list controls holding these rows show each bank's name.
        /// </summary>
        public override string ToString() { return Name; }
    }
}
