// Stands in for the webcam capture dialog (no camera device here): the "captured" picture is an image file the user picks.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Forms.WebCam
{
    public partial class WebCamCapture : KryptonForm
    {
        private Image _image;

        public WebCamCapture()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The picture taken, or null when none was chosen. The caller owns it.
        /// </summary>
        public Image GetImage()
        {
            return _image == null ? null : new Bitmap(_image);
        }

        void HandleBrowseClick(object sender, EventArgs e)
        {
            using (OpenFileDialog fd = new OpenFileDialog())
            {
                fd.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All Files|*.*";
                if (fd.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    // Copied out of the stream so the file is not kept open.
                    using (var stream = new MemoryStream(File.ReadAllBytes(fd.FileName)))
                    using (var img = Image.FromStream(stream))
                    {
                        SetImage(new Bitmap(img));
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Not an image: " + ex.Message);
                }
            }
        }

        void SetImage(Image img)
        {
            m_picture.Image = null;
            if (_image != null) _image.Dispose();
            _image = img;
            m_picture.Image = _image;
            m_okBT.Enabled = true;
        }

        void HandleOkClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_picture.Image = null;
                if (_image != null) _image.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
