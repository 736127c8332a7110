/*
 * Lets the user pick a patient through the search header and a JPEG or GIF file, then hands the
 * trimmed path to the PatientPhoto control, whose PatientId property carries the chosen patient
 * from the search handler to the upload handler.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedApp.Forms.Others
{
    /// <summary>
    /// Uploads a photo file as the primary photo of a patient picked with the patient search;
    /// PatientPhoto sends it through the document service and shows the stored photo.
    /// </summary>
    public partial class UploadPhotoForm : KryptonForm
    {
        public UploadPhotoForm()
        {
            InitializeComponent();
        }

        private void HandleOnSearchComplete(PatientMaster pm)
        {
            try
            {
                // The photo control holds the selected patient; this form keeps no id of its own.
                patientPhoto1.PatientId = pm.Id;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleBrowseClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Photos (*.jpg;*.jpeg;*.gif)|*.jpg;*.jpeg;*.gif";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    m_fileNameTB.Text = dlg.FileName;
                }
            }
        }

        private void HandleUploadClick(object sender, EventArgs e)
        {
            try
            {
                // An empty PatientId means no search has completed yet; both checks throw into the
                // catch below, so no upload starts.
                if (string.IsNullOrEmpty(patientPhoto1.PatientId))
                {
                    throw new Exception("Please select a patient");
                }
                if (string.IsNullOrWhiteSpace(m_fileNameTB.Text))
                {
                    throw new Exception("Please select a photo file");
                }
                Cursor = Cursors.WaitCursor;
                patientPhoto1.Upload(m_fileNameTB.Text.Trim());
                // Reached only when Upload returns without throwing, so a failed upload leaves the
                // path in the box.
                m_fileNameTB.Text = "";
                MessageBox.Show("Photo uploaded");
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
