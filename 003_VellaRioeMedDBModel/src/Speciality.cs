/*
 * Lookup row for a speciality with a name, a type string and an optional numeric Code.
 */
namespace VellaRio.eMedDB.Model
{
    public class Speciality
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string type { get; set; }

        public long? Code { get; set; }
    }
}
