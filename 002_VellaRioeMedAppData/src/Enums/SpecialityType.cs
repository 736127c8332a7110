/*
 * Four speciality kinds 0 to 3; the default zero is Specialist.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum SpecialityType
    {
        Specialist = 0,
        SubSpecialists = 1,
        PrimaryCare = 2,
        Other = 3
    }
}
