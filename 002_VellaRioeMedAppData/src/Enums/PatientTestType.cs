/*
 * Three test kinds, 0 to 2; the default zero is LabTest.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum PatientTestType
    {
        LabTest = 0,
        ImageTest = 1,
        OtherTest = 2
    }
}
