/*
 * Data class with an integer Id and a Role name string.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class SyreToRole
    {
        public int Id { get; set; }
        public string Role { get; set; }
    }
}
