/*
 * Lookup row pairing an int Id with a display name.
 */
namespace VellaRio.eMedDB.Model
{
    public class Smoking
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
