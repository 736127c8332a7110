/*
 * Coded named entry with an int DisplayOrder and no parent id property.
 */
namespace VellaRio.eMedDB.Model
{
    public class DiagnosisGroup
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int DisplayOrder { get; set; }
    }
}
