/*
 * Describes a bed class offered by a practitioner: room class, daily charge and admission deposit
 * as decimals, a description and display order, with a virtual link to the MedicalPractioner.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class HospitalBed
    {
        public long Id { get; set; }
        public long PractitionerId { get; set; }
        public string RoomClass { get; set; }
        public decimal DailyCharge { get; set; }
        public decimal DepositAtAdmission { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
    
        public virtual MedicalPractioner MedicalPractioner { get; set; }
    }
}
