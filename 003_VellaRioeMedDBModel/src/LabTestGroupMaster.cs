/*
 * Data class for a lab test group; MedicalPractitionerId is an int here, not a long.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class LabTestGroupMaster
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int MedicalPractitionerId { get; set; }
        public int DisplayOrder { get; set; }
    }
}
