/*
 * Holds a single member, NP, equal to zero, the default.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum ExamProductType
    {
        NP = 0
    }
}
