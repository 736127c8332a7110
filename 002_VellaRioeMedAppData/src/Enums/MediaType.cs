/*
 * Four media kinds; an unset value reads as Image, 0.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum MediaType
    {
        Image = 0,
        Document = 1,
        Audio = 2,
        Video = 3
    }
}
