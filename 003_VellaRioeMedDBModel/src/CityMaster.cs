/*
 * City row tied to its state by StateId, with its pincode and STD code stored as text.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class CityMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int StateId { get; set; }
        public string Pincode { get; set; }
        public string STDCode { get; set; }
    }
}
