/*
 * Minimal named entry: an int Id and a Name string.
 */
namespace VellaRio.eMedDB.Model
{
    public class Diet
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
