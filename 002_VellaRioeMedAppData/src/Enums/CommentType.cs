/*
 * Three comment kinds; zero, the default, means Administrative here.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum CommentType
    {
        Administrative = 0,
        Disease = 1,
        Drug = 2
    }
}
