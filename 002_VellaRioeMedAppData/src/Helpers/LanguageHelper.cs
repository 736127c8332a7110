using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;

namespace VellaRio.eMedAppData.Helpers
{
    /// <summary>
    /// Switches the Windows input language by name and supplies the bundled Hindi font.
    /// </summary>
    public class LanguageHelper
    {
        /// <summary>
        /// Loads the font file by a path relative to the application base directory and lists the installed
        /// input languages. Each call appends again, so duplicates appear if it runs more than
        /// once.
        /// </summary>
        private static bool Init()
        {
            _fonts.AddFontFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resources/font/MANGAL.TTF"));
            foreach (System.Windows.Forms.InputLanguage il in System.Windows.Forms.InputLanguage.InstalledInputLanguages)
            {
                var lang = new SupportedLanguage();
                lang.Name = il.Culture.EnglishName.ToLower();
                lang.InputLang = il;

                _langs.Add(lang);
            }
            return true;
        }

        public static List<SupportedLanguage> _langs = new List<SupportedLanguage>();

        private static PrivateFontCollection _fonts = new PrivateFontCollection();

        /// <summary>
        /// Declared after _langs and _fonts so that both exist when the static initializer calls
        /// Init.
        /// </summary>
        private static bool _init = Init();

        public static void SetLanguage(string lanName)
        {
            if (_langs.Count == 0)
            {
                Init();
            }
            foreach (var lang in _langs)
            {
                // This is a substring match on the lower-cased English name, so "hindi" matches
                // "hindi (india)". If several languages match, the last one wins.
                if (lang.Name.Contains(lanName.ToLower()))
                {
                    System.Windows.Forms.InputLanguage.CurrentInputLanguage = lang.InputLang;
                }
            }
        }

        public static Font GetHindiFont(float size = 8.5f)
        {
            // Families[0] throws when the font file was not loaded. The font is made by the family's
            // name: under Mono a font of a private collection has no metrics (a control refuses it),
            // and fontconfig finds the same file where the start and test scripts put it.
            return new Font(_fonts.Families[0].Name, size);
        }
    }
}
