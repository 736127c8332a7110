/*
 * Named entry carrying a non-nullable long DiseaseTypeId value.
 */
namespace VellaRio.eMedDB.Model
{
    public class Disease
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public long DiseaseTypeId { get; set; }
    }
}
