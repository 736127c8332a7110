/*
 * Coded named entry with DisplayOrder and a non-nullable DiagnosisSubGroupId that reads 0 until
 * set.
 */
namespace VellaRio.eMedDB.Model
{
    public class DiagnosisSubsubGr
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public long DiagnosisSubGroupId { get; set; }
        public int DisplayOrder { get; set; }
    }
}
