using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.UtilForm
{
    /// <summary>
    /// Switches the keyboard input language through LanguageHelper and previews the typing font
    /// (the bundled Hindi font for Hindi) at the chosen size.
    /// </summary>
    public partial class FontFrm : KryptonForm
    {
        public FontFrm()
        {
            InitializeComponent();
            try
            {
                LoadLanguages();
            }
            catch (Exception ex)
            {
                var inner = ex.InnerException ?? ex;
                m_statusLBL.Values.Text = "Languages are not available : " + inner.Message;
                m_applyBT.Enabled = false;
            }
        }

        /// <summary>
        /// LanguageHelper loads its font file and the installed languages on first use, and throws
        /// when the font file is missing; a method of its own keeps that inside the caller's try.
        /// </summary>
        private void LoadLanguages()
        {
            foreach (var lang in LanguageHelper._langs.OrderBy(l => l.Name))
            {
                m_languageCB.Items.Add(lang.Name);
            }
            string current = InputLanguage.CurrentInputLanguage.Culture.EnglishName.ToLower();
            m_languageCB.SelectedItem = m_languageCB.Items.Cast<string>().FirstOrDefault(n => n == current);
        }

        private static bool IsHindi(string name)
        {
            return name != null && name.Contains("hindi");
        }

        private void HandleApplyClick(object sender, EventArgs e)
        {
            string name = m_languageCB.SelectedItem as string;
            if (string.IsNullOrEmpty(name))
            {
                MessageBox.Show("Please select a language");
                return;
            }
            try
            {
                LanguageHelper.SetLanguage(name);
                float size = (float)m_sizeNUD.Value;
                m_sampleTB.Font = IsHindi(name) ? LanguageHelper.GetHindiFont(size) : new Font(FontFamily.GenericSansSerif, size);
                m_statusLBL.Values.Text = "Input language : " + name;
                m_sampleTB.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
