/*
 * Data class for a person's names, gender and dates. DataSourceBase attaches one to the signing
 * Physician and uses a new empty Person when none is found.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Person
    {
        public long Id { get; set; }
        public string DisplayName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public System.DateTime DateOfBirth { get; set; }
        public string Gender { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime UpdateDate { get; set; }
    }
}
