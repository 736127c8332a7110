/*
 * Carries one named entry with separate left and right text values and a flag for each side.
 */
namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public class SclerosisView
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Left { get; set; }
        public string Right { get; set; }
        public bool HasLeft { get; set; }
        public bool HasRight { get; set; }
    }
}
