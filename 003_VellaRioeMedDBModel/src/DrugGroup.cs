/*
 * Coded named entry with a long Id, Code and Name.
 */
namespace VellaRio.eMedDB.Model
{
    public class DrugGroup
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
