/*
 * Plain data class pairing an integer Id with a Name string.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Community
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
