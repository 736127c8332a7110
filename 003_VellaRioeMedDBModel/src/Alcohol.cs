/*
 * Alcohol list entry pairing an integer id with a name.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Alcohol
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
