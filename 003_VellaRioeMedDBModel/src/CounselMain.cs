/*
 * Named entry: a long Counsel_ID with its Counsel_Name text.
 */
namespace VellaRio.eMedDB.Model
{
    public class CounselMain
    {
        public long Counsel_ID { get; set; }
        public string Counsel_Name { get; set; }
    }
}
