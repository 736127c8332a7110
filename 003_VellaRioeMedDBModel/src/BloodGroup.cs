/*
 * Blood group list entry: an integer id and a display name.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class BloodGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
