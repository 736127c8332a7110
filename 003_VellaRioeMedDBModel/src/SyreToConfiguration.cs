/*
 * A Name and Value string pair stored under an integer Id.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class SyreToConfiguration
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
