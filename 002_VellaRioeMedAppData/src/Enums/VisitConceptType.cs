/*
 * Numbers visit concept kinds 0 to 16 with no gaps, so a default zero reads as Symptom. The
 * Requisition_ and VisitProfile_ members each come as Lab, Image and Other triples.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum VisitConceptType
    {
        Symptom = 0,
        Medication = 1,
        Ailment = 2,
        Surgery = 3,
        Family = 4,
        Examination = 5,
        Systemic = 6,
        Treatment =7,
        Diagnosis = 8,
        Recommendation= 9,
        Requisition_LabTest =10,
        Requisition_ImageTest = 11,
        Requisition_OtherTest = 12,
        Drug_Prescription =13,
        VisitProfile_Lab =14,
        VisitProfile_Img  = 15,
        VisitProfile_Other = 16
    }
}
