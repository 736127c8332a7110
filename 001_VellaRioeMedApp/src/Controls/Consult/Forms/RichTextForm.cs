using System;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Forms
{
    /// <summary>
    /// Edits one text in a larger box and hands it back to its owner with the id it belongs to.
    /// </summary>
    public partial class RichTextForm : Form
    {
        private readonly IRichTextEditor _editor;
        private readonly string _id;

        public RichTextForm(IRichTextEditor editor, string text, string id)
        {
            InitializeComponent();
            _editor = editor;
            _id = id;
            m_textTB.Text = text;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            _editor.SaveRichText(_id, m_textTB.Text.Trim());
            DialogResult = DialogResult.OK;
            Close();
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
