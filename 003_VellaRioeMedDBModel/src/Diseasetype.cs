/*
 * Named entry with only a long Id and a Name string.
 */
namespace VellaRio.eMedDB.Model
{
    public class Diseasetype
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
