/*
 * Coded named entry with DisplayOrder and a non-nullable DiagnosisGroupId value that reads 0 until
 * set.
 */
namespace VellaRio.eMedDB.Model
{
    public class DiagnosissubGr
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public long DiagnosisGroupId { get; set; }
        public int DisplayOrder { get; set; }
    }
}
