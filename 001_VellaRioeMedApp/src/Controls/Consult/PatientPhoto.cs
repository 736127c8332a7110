/*
 * Shows a patient's primary photo in a picture box and uploads a new primary photo. Setting
 * PatientId finds the patientMedia row flagged IsPrimary, fetches that document's bytes from the
 * service by its Id and shows them. It falls back to the bundled default image when there is no
 * id, no row, no data or any error. Assigning Image stores an outside image that Upload sends, as
 * JPEG, in place of a file; CancelWebCam drops it and reloads the stored photo. Set LoadDisabled
 * before PatientId to stop the automatic load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedApp.Properties;
using VellaRio.eMedApp.Controls.Common.Player;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class PatientPhoto : UserControl
    {
        /// <summary>
        /// Kept as a string, but LoadPhoto and Upload pass it to long.Parse, so a non-numeric id
        /// throws; in LoadPhoto that call is outside the try.
        /// </summary>
        private string _patientId;
        /// <summary>
        /// When non-null, Upload sends this image instead of reading a file. It is cleared on each
        /// patient change and by CancelWebCam.
        /// </summary>
        private Image _extImage;
        public PatientPhoto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only by the PatientId setter; when true, a new id still clears _extImage but the
        /// picture box keeps whatever it showed.
        /// </summary>
        public bool LoadDisabled { get; set; }

        public string PatientId
        {
            get
            {
                return _patientId;
            }
            set
            {
                // Assigning the same id again does nothing, so there is no reload.
                if (_patientId != value)
                {
                    // Cleared before loading so an outside image set for the previous patient is
                    // not uploaded for the new one.
                    _extImage = null;
                    _patientId = value;
                    if (!LoadDisabled)
                    {
                        this.LoadPhoto();
                    }
                }
            }
        }

        private void LoadPhoto()
        {
            if (!string.IsNullOrEmpty(this.PatientId))
            {
                string sql = "select * from patientMedia where PatientId=" + long.Parse(PatientId) + " and IsPrimary=1";
                var dt = DBContext.RunQuery(sql);

                if (dt.Rows.Count == 0)
                {
                    // No primary row means no photo on record.
                    this.LoadDefImage();
                }
                else
                {
                    try
                    {
                        var authData = eMedContext.GetContext();
                        // Only the first row is used if several are flagged primary.
                        var data = ServiceHelper.GetClient().GetDocumentById(authData.SyreToUser.Username, authData.SyreToUser.Password, authData.Facility.Id, long.Parse(dt.Rows[0]["Id"].ToString()));
                        // A null or empty reply counts as no photo.
                        if (data == null || data.Length == 0)
                        {
                            this.LoadDefImage();
                            return;
                        }
                        Image tmpImage;
                        using ( var ms = new System.IO.MemoryStream(data))
                        {
                           using (var streamImage = Image.FromStream(ms))
                           {
                               // Copying into a new Bitmap lets both the stream and the decoded
                               // image be disposed while the picture box keeps its own copy.
                               tmpImage = new Bitmap(streamImage);
                           }
                        }
                        MediaViewer.ResizeImage(tmpImage, this.Size);
                        m_patientPic.Image = tmpImage;
                    }
                    catch (Exception ex)
                    {
                        // Any failure while fetching or decoding is shown to the user, then the
                        // default image is displayed.
                        MessageBox.Show(ex.Message);
                        this.LoadDefImage();
                    }
                }
            }
            else
            {
                this.LoadDefImage();
            }
        }

        private void LoadDefImage()
        {
            var defImage = Resources.defPatientImage;
            MediaViewer.ResizeImage(defImage, m_patientPic.Size);
            m_patientPic.Image = defImage;
        }

        public Image Image
        {
            get
            {
                return m_patientPic.Image;
            }
            set
            {
                // Recorded in _extImage so Upload sends this image rather than a file.
                _extImage = value;
                m_patientPic.Image = value;
            }
        }

        private byte[] LoadExtImage()
        {
            byte[] data = null;
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                // Re-encoded as JPEG whatever its source, matching the webcam.jpeg name Upload
                // gives it.
                _extImage.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                data = memoryStream.ToArray();
            }
            return data;
        }

        private byte[] GetImageData(string fileName)
        {
            string filename = fileName;
            if (!System.IO.File.Exists(filename))
            {
                throw new Exception("Photo file does not exist");
            }
            string ext = System.IO.Path.GetExtension(filename).ToLower();
            // Checks a substring of the lower-cased extension, so ".JPG" and ".jpeg" pass while
            // ".png" throws.
            if (!ext.Contains("jpg") && !ext.Contains("jpeg") && !ext.Contains("gif"))
            {
                throw new Exception("Invalid Photo file extention. Only jpg, jpeg and gif are supported");
            }

            byte[] bytes = null;
            using (System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                bytes = new byte[fs.Length];
                fs.Read(bytes, 0, (int)fs.Length);
                fs.Close();
            }
            return bytes;
        }

        public void CancelWebCam()
        {
            _extImage = null;
            LoadPhoto();
        }

        /// <summary>
        /// Returns the media Id, or "" when no outside image is set and fileName is blank;
        /// GetImageData throws on a missing or unsupported file.
        /// </summary>
        public string Upload(string fileName)
        {
            byte[] content = null;
            if (_extImage != null)
            {
                content = LoadExtImage();
                fileName = "webcam.jpeg";
            }
            else
            {
                if (string.IsNullOrWhiteSpace(fileName))
                    return "";
                content = GetImageData(fileName);
            }
            string sql = "select * from patientMedia where PatientId=" + long.Parse(this.PatientId) + " and IsPrimary=1";
            var dt = DBContext.RunQuery(sql);

            var media = new PatientMedia();
            // With no primary row a new record gets creation fields; otherwise the existing row is
            // loaded so the upload replaces that document.
            if (dt.Rows.Count == 0)
            {
                media.MediaType = (int)MediaType.Image;
                media.OriginalFileName = System.IO.Path.GetFileName(fileName);
                media.PatientId = this.PatientId;
                media.CreateDate = DateTime.Now;
                media.CreatedBy = (int)eMedContext.GetContext().SyreToUser.Id;

            }
            else
            {
                media.Load(dt.Rows[0]);
            }
            media.UpdateDate = DateTime.Now;
            media.UpdatedBy = (int)eMedContext.GetContext().SyreToUser.Id;


            media.Name = "Patient Photo";
            media.Description = "Patient Photo";
            var ctx = eMedContext.GetContext();
            long medId = 0;
            // An empty or non-numeric Id, as on a new record, becomes 0; otherwise the existing
            // document Id is passed.
            try
            {
                medId = long.Parse(media.Id);
            }
            catch (Exception)
            {
                medId = 0;
            }
            media.Id = ServiceHelper.GetClient().UploadDocument(ctx.SyreToUser.Username, ctx.SyreToUser.Password, ctx.Facility.Id, medId, long.Parse(media.PatientId), media.OriginalFileName, content, null);
            media.IsPrimary = true;

            // Flags the Id returned by the service as primary in the local table.
            sql = "Update  patientMedia Set IsPrimary=1 where Id=" + long.Parse(media.Id);
            DBContext.RunQuery(sql);
            PatientId = PatientId;
            // Clears the outside image and reloads, so the control shows the photo just stored.
            this.CancelWebCam();
            return media.Id;
        }
    }
}
