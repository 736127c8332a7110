/*
 * Data class naming a study for a patient, with a string StudyID and required created and updated
 * dates.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class PatientStudy
    {
        public long Id { get; set; }
        public long PatientId { get; set; }
        public System.DateTime Created { get; set; }
        public System.DateTime Updated { get; set; }
        public string StudyID { get; set; }
        public string StudyName { get; set; }
    }
}
