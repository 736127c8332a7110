/*
 * Keeps the WordTranslation table editable from one screen. Init collects the languages, rebuilds
 * the filter and language lists and resets the editor. LoadTranslations, run from
 * HandleFilterChanged, queries rows by filter language and search text and binds them to the grid.
 * A grid click copies a row into the editor and keeps its Id in _translationId, which Save and
 * Delete then act on. Both open their own eMedDBContext, clear the report translation cache and
 * call Init again. TypingFont picks a per-language font for the Try result and the translation
 * box, and focus on that box switches the keyboard language and back to English.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.syreToReport.ReportSource;

namespace VellaRio.eMedApp.Forms.Translations
{
    /// <summary>
    /// Lists and edits the WordTranslation rows that reports use to print words in another
    /// language, and tries a sentence through TranslationHelper. While the translation box has
    /// focus the keyboard switches to the selected language.
    /// </summary>
    public partial class TranslationManageCtr : UserControl
    {
        /// <summary>
        /// First filter entry, meaning no language condition; it is never added to the language
        /// list, so it cannot be saved as a language.
        /// </summary>
        private const string ALL = "ALL";
        /// <summary>
        /// Zero while a new translation is being entered.
        /// </summary>
        private long _translationId = 0;
        /// <summary>
        /// Captured before any font swap, so TypingFont can always fall back to the designer font
        /// and size the Hindi font to it.
        /// </summary>
        private Font _defFont;

        public TranslationManageCtr()
        {
            InitializeComponent();
            _defFont = m_translationTB.Font;
            // Read-only grid with single full-row selection, so a click always means exactly one
            // translation to load into the editor.
            eMedGrid1.DataGridView.ReadOnly = true;
            eMedGrid1.DataGridView.MultiSelect = false;
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            eMedGrid1.DataGridView.CellClick += HandleCellClick;
        }

        /// <summary>
        /// Refills the language lists and the grid; MainForm calls it on every opening.
        /// </summary>
        public void Init()
        {
            try
            {
                List<string> languages;
                using (eMedDBContext db = new eMedDBContext())
                {
                    // Distinct as stored, before trimming or case is applied; the normalising
                    // happens after the context is closed.
                    languages = db.DB.WordTranslations.Select(i => i.Language).Distinct().ToList();
                }
                // English and Hindi are always offered, even when no row uses them yet.
                languages.Add(LanguageName.ENGLISH);
                languages.Add(LanguageName.HINDI);
                // Blanks are dropped, and the rest are trimmed, upper-cased, de-duplicated and
                // sorted. For example, stored "marathi" and "MARATHI " become a single "MARATHI".
                languages = languages.Where(l => !string.IsNullOrWhiteSpace(l)).Select(l => l.Trim().ToUpper()).Distinct().OrderBy(l => l).ToList();

                // The current filter is read before the items are cleared, so a reload after Save
                // or Delete keeps it. With no selection yet, or when the language has vanished,
                // Hindi is chosen.
                string filter = m_filterCB.SelectedItem as string;
                m_filterCB.Items.Clear();
                m_filterCB.Items.Add(ALL);
                m_languageCB.Items.Clear();
                foreach (string l in languages)
                {
                    m_filterCB.Items.Add(l);
                    m_languageCB.Items.Add(l);
                }
                m_filterCB.SelectedItem = filter != null && m_filterCB.Items.Contains(filter) ? filter : LanguageName.HINDI;
                // Runs after the lists are rebuilt, so the editor's default language comes from
                // the restored filter.
                Reset();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadTranslations()
        {
            string lang = m_filterCB.SelectedItem as string;
            string key = m_searchTB.Text.Trim();
            List<WordTranslation> list;
            using (eMedDBContext db = new eMedDBContext())
            {
                var q = db.DB.WordTranslations.AsQueryable();
                // A null selection or ALL leaves the query unfiltered by language.
                if (!string.IsNullOrEmpty(lang) && lang != ALL)
                {
                    q = q.Where(i => i.Language == lang);
                }
                // An empty or blank search box adds no text condition.
                if (key.Length > 0)
                {
                    // The search text may occur anywhere in either the word or its translation.
                    q = q.Where(i => i.Word.Contains(key) || i.Translation.Contains(key));
                }
                list = q.OrderBy(i => i.Word).ToList();
            }
            eMedGrid1.HeaderText = "No of translations : ";
            eMedGrid1.DataGridView.DataSource = list;
            // Id is hidden but stays on each bound WordTranslation, where HandleCellClick reads
            // it.
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleFilterChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTranslations();
                string lang = m_filterCB.SelectedItem as string;
                // The language box follows the filter only while a new entry is being typed; a
                // loaded row keeps its own language.
                if (_translationId == 0 && lang != null && lang != ALL)
                {
                    m_languageCB.Text = lang;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row index -1.
            if (e.RowIndex < 0) return;
            var t = eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem as WordTranslation;
            if (t == null) return;
            _translationId = t.Id;
            m_wordTB.Text = t.Word;
            m_translationTB.Text = t.Translation;
            m_languageCB.Text = t.Language;
            // Delete is shown only once a stored row is loaded; Reset hides it again.
            m_deleteBT.Visible = true;
        }

        private void Reset()
        {
            _translationId = 0;
            m_wordTB.Text = "";
            m_translationTB.Text = "";
            string lang = m_filterCB.SelectedItem as string;
            // Defaults to the filter language, or Hindi when the filter is ALL or empty.
            m_languageCB.Text = lang != null && lang != ALL ? lang : LanguageName.HINDI;
            m_deleteBT.Visible = false;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            Reset();
            m_wordTB.Focus();
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                string word = m_wordTB.Text.Trim();
                string translation = m_translationTB.Text.Trim();
                // Upper-cased like the lists in Init, so a typed "marathi" is stored as "MARATHI"
                // and later matches its filter entry.
                string lang = m_languageCB.Text.Trim().ToUpper();
                if (string.IsNullOrEmpty(word))
                {
                    throw new Exception("Please enter the word");
                }
                if (string.IsNullOrEmpty(translation))
                {
                    throw new Exception("Please enter the translation");
                }
                if (string.IsNullOrEmpty(lang))
                {
                    throw new Exception("Please select the language");
                }
                using (eMedDBContext db = new eMedDBContext())
                {
                    // The row being edited is excluded. Re-saving row 7 with an unchanged word and
                    // language passes, but a new entry (Id 0) for a word that row 7 already covers
                    // in that language is refused.
                    if (db.DB.WordTranslations.Any(i => i.Word == word && i.Language == lang && i.Id != _translationId))
                    {
                        throw new Exception("This word already has a " + lang + " translation");
                    }
                    // With _translationId at zero nothing matches, so a new row is added. The same
                    // happens if the edited row was deleted elsewhere in the meantime.
                    WordTranslation t = db.DB.WordTranslations.FirstOrDefault(i => i.Id == _translationId);
                    if (t == null)
                    {
                        t = new WordTranslation();
                        db.DB.WordTranslations.Add(t);
                    }
                    t.Word = word;
                    t.Translation = translation;
                    t.Language = lang;
                    db.Commit();
                }
                // Reports read translations through a cache, which is dropped so they see this edit.
                ReportUtil.ResetTranslations();
                // Rebuilds the lists so a newly typed language appears, and through Reset returns
                // the editor to new-entry mode.
                Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (_translationId == 0)
            {
                MessageBox.Show("Please select a translation to delete.");
                return;
            }
            // Nothing is touched unless the user answers Yes.
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_wordTB.Text, "confirm delete", MessageBoxButtons.YesNo))
                return;
            try
            {
                using (eMedDBContext db = new eMedDBContext())
                {
                    WordTranslation t = db.DB.WordTranslations.FirstOrDefault(i => i.Id == _translationId);
                    // A row already gone is skipped; the commit and refresh still run.
                    if (t != null)
                    {
                        db.DB.WordTranslations.Remove(t);
                    }
                    db.Commit();
                }
                ReportUtil.ResetTranslations();
                Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleTryClick(object sender, EventArgs e)
        {
            // The language comes from the editor's box, not the filter, so a sentence can be tried
            // before saving.
            string lang = m_languageCB.Text.Trim().ToUpper();
            if (string.IsNullOrWhiteSpace(m_sentenceTB.Text))
            {
                MessageBox.Show("Please enter a sentence to translate");
                return;
            }
            try
            {
                // The font is set before the text, so a Hindi result is shown in the matching
                // font.
                m_resultTB.Font = TypingFont(lang);
                m_resultTB.Text = TranslationHelper.TranslateSentence(m_sentenceTB.Text.Trim(), lang).Trim();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private Font TypingFont(string lang)
        {
            try
            {
                // Only Hindi gets its own font; any other language uses the default.
                if (lang == LanguageName.HINDI)
                {
                    return LanguageHelper.GetHindiFont(_defFont.Size);
                }
            }
            catch (Exception)
            {
                // No bundled font: the default font is used.
            }
            return _defFont;
        }

        private void HandleTranslationEnter(object sender, EventArgs e)
        {
            string lang = m_languageCB.Text.Trim().ToUpper();
            m_translationTB.Font = TypingFont(lang);
            // Runs on Enter so typing in the box uses the chosen language's keyboard;
            // HandleTranslationLeave undoes it.
            SetInputLanguage(lang);
        }

        private void HandleTranslationLeave(object sender, EventArgs e)
        {
            // Always restores English, whatever language was set on Enter.
            SetInputLanguage(LanguageName.ENGLISH);
        }

        private static void SetInputLanguage(string lang)
        {
            try
            {
                LanguageHelper.SetLanguage(lang);
            }
            catch (Exception)
            {
                // The keyboard stays as it is when the language is not installed.
            }
        }
    }
}
