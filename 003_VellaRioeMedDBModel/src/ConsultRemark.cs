/*
 * Plain record pairing a remark text and an other_type string with a long ConsultId value.
 */
namespace VellaRio.eMedDB.Model
{
    public class ConsultRemark
    {
        public long Id { get; set; }
        public long ConsultId { get; set; }
        public string other_type { get; set; }
        public string Remark { get; set; }
    }
}
