/*
 * Data class with Id, Name and a separate New_Education string.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Education
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string New_Education { get; set; }
    }
}
