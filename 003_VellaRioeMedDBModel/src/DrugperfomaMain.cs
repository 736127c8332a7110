/*
 * Entry with a long Id, a Drugperfoma_code and a Drugperfoma_desc text.
 */
namespace VellaRio.eMedDB.Model
{
    public class DrugperfomaMain
    {
        public long Id { get; set; }
        public string Drugperfoma_code { get; set; }
        public string Drugperfoma_desc { get; set; }
    }
}
