/*
 * Pairs a lowercase English culture name with its input language.
 */
namespace VellaRio.eMedAppData.Helpers
{
    public class SupportedLanguage
    {
        public string Name { get; set; }

        public System.Windows.Forms.InputLanguage InputLang { get; set; }
    }
}
