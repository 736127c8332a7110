/*
 * Data class with an integer other_Id, an Other_Type and an Addendum.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class RemarkMaster
    {
        public int other_Id { get; set; }
        public string Other_Type { get; set; }
        public string Addendum { get; set; }
    }
}
