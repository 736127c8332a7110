/*
 * One Name and Value string setting belonging to the user UserId.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class SyreToUserPreference
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
