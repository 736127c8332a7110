/*
 * Coded named entry with a DisplayOrder, an attached document name and a non-nullable
 * SubSubGroupId that reads 0 until set.
 */
namespace VellaRio.eMedDB.Model
{
    public class Diagnosis
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public long SubSubGroupId { get; set; }
        public int DisplayOrder { get; set; }
        public string AttachDocName { get; set; }
    }
}
