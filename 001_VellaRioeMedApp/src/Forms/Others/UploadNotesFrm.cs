/*
 * Keeps the patient chosen in the search header in _patientId and uses it both to list that
 * patient's note rows and to upload new ones. An upload sends the file through the service client,
 * then writes the typed name and description onto the PatientMedia row whose id the service
 * returned, and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.Others
{
    /// <summary>
    /// Uploads scanned notes for a patient picked with the patient search. The file goes through
    /// the document service in the HAND_NOTES group, where the consult's hand-written notes list
    /// finds it; the name and description are then written to its PatientMedia row.
    /// </summary>
    public partial class UploadNotesFrm : KryptonForm
    {
        /// <summary>
        /// Serves as both the upload group and the grid filter, so uploaded files appear in the
        /// list only while these two uses match.
        /// </summary>
        private const string NOTES_GROUP = "HAND_NOTES";
        /// <summary>
        /// Stays 0 until a search completes, which the upload check treats as no patient selected.
        /// </summary>
        private long _patientId;

        public UploadNotesFrm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.ReadOnly = true;
        }

        private void HandleOnSearchComplete(PatientMaster pm)
        {
            try
            {
                // If the id is not numeric, Parse throws before the assignment, so the previous
                // patient stays selected and only the message is shown.
                _patientId = long.Parse(pm.Id);
                LoadNotes();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadNotes()
        {
            using (eMedDBContext ctx = new eMedDBContext())
            {
                // ToList runs the query while the context is still open, so the grid binds to
                // plain objects that outlive the disposed context.
                var list = ctx.DB.PatientMedias
                    .Where(i => i.PatientId == _patientId && i.MediaGroup == NOTES_GROUP)
                    .OrderByDescending(i => i.Id)
                    .Select(i => new { i.Id, i.Name, i.Description, i.OriginalFileName, i.UpdateDate })
                    .ToList();
                eMedGrid1.HeaderText = "No of notes : ";
                eMedGrid1.DataGridView.DataSource = list;
            }
            // Runs after binding, so the Id column built from the anonymous type already exists to
            // be hidden.
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleBrowseClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Notes (*.pdf;*.jpg;*.jpeg;*.png;*.gif;*.bmp;*.tif;*.tiff)|*.pdf;*.jpg;*.jpeg;*.png;*.gif;*.bmp;*.tif;*.tiff|All files (*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    m_fileNameTB.Text = dlg.FileName;
                    // A name already typed is kept and only a blank one is filled, e.g.
                    // C:\scans\visit12.pdf gives visit12.
                    if (string.IsNullOrWhiteSpace(m_nameTB.Text))
                    {
                        m_nameTB.Text = Path.GetFileNameWithoutExtension(dlg.FileName);
                    }
                }
            }
        }

        private void HandleUploadClick(object sender, EventArgs e)
        {
            try
            {
                if (_patientId <= 0)
                {
                    throw new Exception("Please select a patient");
                }
                string fileName = m_fileNameTB.Text.Trim();
                if (string.IsNullOrEmpty(fileName))
                {
                    throw new Exception("Please select a file");
                }
                if (!File.Exists(fileName))
                {
                    throw new Exception("File does not exist");
                }
                if (string.IsNullOrWhiteSpace(m_nameTB.Text))
                {
                    throw new Exception("Please enter a name for the file");
                }
                Cursor = Cursors.WaitCursor;
                var ctx = eMedContext.GetContext();
                // Only the file name without its folder and the full file contents are sent; the
                // returned text is parsed as the id of the new media row.
                string id = ServiceHelper.GetClient().UploadDocument(ctx.SyreToUser.Username, ctx.SyreToUser.Password, ctx.Facility.Id, 0, _patientId, Path.GetFileName(fileName), File.ReadAllBytes(fileName), NOTES_GROUP);
                long mediaId = long.Parse(id);
                using (eMedDBContext db = new eMedDBContext())
                {
                    var media = db.DB.PatientMedias.FirstOrDefault(i => i.Id == mediaId);
                    // When no row has that id, nothing is changed but the commit still runs, so
                    // the name and description are not stored.
                    if (media != null)
                    {
                        media.Name = m_nameTB.Text.Trim();
                        media.Description = m_descriptionTB.Text.Trim();
                        media.UpdateDate = DateTime.Now;
                        media.UpdatedBy = (int)ctx.SyreToUser.Id;
                    }
                    db.Commit();
                }
                m_fileNameTB.Text = "";
                m_nameTB.Text = "";
                m_descriptionTB.Text = "";
                // Reloading after the fields are cleared lists the new note first, since rows are
                // ordered by descending Id.
                LoadNotes();
                MessageBox.Show("Notes uploaded");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void HandleCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
