/*
 * Plain data class holding a company's integer Id and its Name.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class CompanyMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
