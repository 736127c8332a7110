/*
 * Saves one Comment row with the trimmed text and the caller-set CommentType, then closes with
 * DialogResult.OK; Cancel closes with DialogResult.Cancel. Missing type or blank text shows a
 * message and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Master
{
    /// <summary>
    /// Adds one comment of the given CommentType (the enum name, e.g. "Injury").
    /// </summary>
    public partial class AddCommentsFrm : KryptonForm
    {
        public AddCommentsFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before Save; Load also puts it in the group heading.
        /// </summary>
        public string CommentType { get; set; }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            kryptonGroupBox1.Values.Heading = "Comment - " + CommentType;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(CommentType)) throw new Exception("No comment type given");
                if (string.IsNullOrWhiteSpace(m_commentTB.Text)) throw new Exception("Please enter comments");
                using (eMedDBContext context = new eMedDBContext())
                {
                    context.DB.Comments.Add(new Comment { comment1 = m_commentTB.Text.Trim(), comment_type = CommentType });
                    context.Commit();
                }
                // OK is set only after Commit returns, so a caller that checks for OK sees only
                // saved comments.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
