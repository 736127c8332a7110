/*
 * Displays a document from three sources: a local file path, a stored media id fetched from the
 * document service, or a receipt the service builds first and then returns as media. Each source
 * ends in ShowData. Bytes that begin with the PDF signature are drawn by an external pdftoppm into
 * PNG bitmaps as wide as the panel. Other bytes are tried as an image, and if that fails a text
 * note is shown. The panel holds either page PictureBoxes or one note label, and ClearPages
 * disposes the old controls and their images before anything new is added. FitPages runs after
 * each display and on every panel resize, scaling pages to the panel width without ever enlarging
 * them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// Shows a document under a header: PDF pages are drawn by poppler's pdftoppm into PNGs and
    /// listed one below the other; images are shown as they are; anything else gets a note.
    /// </summary>
    public partial class PDFViewer : UserControl
    {
        /// <summary>
        /// Keeps the last value assigned, even one whose file was not found.
        /// </summary>
        private string _url;
        /// <summary>
        /// Starts true, matching the header, which is visible by default.
        /// </summary>
        private bool _needsHeader = true;

        public PDFViewer()
        {
            InitializeComponent();
            // Every resize of the panel refits the pages to the new width.
            m_pagesPanel.Resize += (s, e) => FitPages();
        }

        public string HeaderText
        {
            get { return m_header.Values.Heading; }
            // A null heading is stored as an empty string.
            set { m_header.Values.Heading = value ?? ""; }
        }

        public bool NeedsHeader
        {
            get { return _needsHeader; }
            set
            {
                _needsHeader = value;
                // Hiding the header lets the Fill-docked pages panel take its space.
                m_header.Visible = value;
            }
        }

        /// <summary>
        /// A local file to show; null clears the viewer.
        /// </summary>
        public string Url
        {
            get { return _url; }
            set
            {
                _url = value;
                if (string.IsNullOrEmpty(value))
                {
                    // A null or empty path only clears the panel; the stored value is still
                    // replaced.
                    ClearPages();
                }
                else if (!File.Exists(value))
                {
                    ShowNote("File not found : " + value);
                }
                else
                {
                    // The file name is passed so that a file that can't be previewed is named in
                    // the note.
                    ShowData(File.ReadAllBytes(value), Path.GetFileName(value));
                }
            }
        }

        /// <summary>
        /// Shows a stored patient media file, fetched from the document service.
        /// </summary>
        public void LoadMedia(long mediaId)
        {
            try
            {
                var ctx = eMedContext.GetContext();
                // Uses the current context's user credentials and facility id. Any exception,
                // including one from the service, becomes a note instead of escaping.
                var data = ServiceHelper.GetClient().GetDocumentById(ctx.SyreToUser.Username, ctx.SyreToUser.Password, ctx.Facility.Id, mediaId);
                ShowData(data, null);
            }
            catch (Exception ex)
            {
                ShowNote("Could not load the document : " + ex.Message);
            }
        }

        /// <summary>
        /// Has the document service build the receipt of a payment and shows it.
        /// </summary>
        public void LoadReceipt(long receiptId)
        {
            try
            {
                var ctx = eMedContext.GetContext();
                // The service builds the receipt and reports either an error or the media id of
                // the result. An error is turned into an exception so it ends as a note here. A
                // failure while loading the media is caught inside LoadMedia, so it shows the
                // "document" message rather than the "receipt" one.
                var info = ServiceHelper.GetClient().GetReport(ctx.SyreToUser.Username, ctx.SyreToUser.Password, VellaRio.eMedDB.Enums.ReportType.RECEIPT_REPORT, receiptId, true);
                if (info.HasErrork__BackingField) throw new Exception(info.Errork__BackingField);
                LoadMedia(info.MediaIdk__BackingField);
            }
            catch (Exception ex)
            {
                ShowNote("Could not load the receipt : " + ex.Message);
            }
        }

        private void ShowData(byte[] data, string name)
        {
            // Null or zero-length data, such as a missing media result, shows a note.
            if (data == null || data.Length == 0)
            {
                ShowNote("The document is empty");
                return;
            }
            if (IsPdf(data))
            {
                try
                {
                    // The panel width at this moment is the width pdftoppm draws to, so the
                    // bitmaps match the view.
                    ShowPages(RenderPdf(data, PageWidth()));
                }
                catch (Exception ex)
                {
                    ShowNote("Could not show the PDF : " + ex.Message);
                }
                // Returning here keeps PDF bytes from also being tried as an image.
                return;
            }
            Image image = null;
            try
            {
                using (var ms = new MemoryStream(data))
                using (var streamImage = Image.FromStream(ms))
                {
                    // The image is copied into a new Bitmap because an image made with
                    // Image.FromStream needs its stream for its whole life, and the stream is
                    // closed when this block ends.
                    image = new Bitmap(streamImage);
                }
            }
            catch (Exception)
            {
                // Any decode failure shows a note. LoadMedia passes no name, so its note reads
                // "this document".
                ShowNote("No preview for " + (name ?? "this document"));
                return;
            }
            ShowPages(new List<Image> { image });
        }

        private static bool IsPdf(byte[] data)
        {
            // Checks for the "%PDF" signature in the first four bytes, and needs more than four
            // bytes in total.
            return data.Length > 4 && data[0] == '%' && data[1] == 'P' && data[2] == 'D' && data[3] == 'F';
        }

        private int PageWidth()
        {
            // The width is the client width minus the scrollbar width, minus 12 for the 6-pixel
            // margins on both sides of a page box. It is never below 400. For example, a width of
            // 500 with a 17-pixel scrollbar gives 471, while a width of 300 gives 400.
            return Math.Max(m_pagesPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 12, 400);
        }

        /// <summary>
        /// pdftoppm writes page-1.png, page-2.png ... (zero-padded for longer documents); the
        /// pages are copied into memory and the temporary folder removed.
        /// </summary>
        private static List<Image> RenderPdf(byte[] data, int width)
        {
            // Each call gets its own GUID-named temporary folder, so renders running at the same
            // time cannot overwrite each other's pages.
            string dir = Path.Combine(Path.GetTempPath(), "emedpdf_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string pdf = Path.Combine(dir, "doc.pdf");
                File.WriteAllBytes(pdf, data);
                // A scale-to-y of -1 lets pdftoppm keep the page's aspect ratio for the given
                // width. The output prefix "page" produces files named page-N.png.
                var psi = new ProcessStartInfo(PdfToPpm(),
                    "-png -scale-to-x " + width + " -scale-to-y -1 \"" + pdf + "\" \"" + Path.Combine(dir, "page") + "\"");
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                psi.RedirectStandardError = true;
                using (var p = Process.Start(psi))
                {
                    // ReadToEnd returns once the process closes its error stream. The wait after
                    // it allows up to 120000 ms (two minutes) before the process is killed.
                    string err = p.StandardError.ReadToEnd();
                    if (!p.WaitForExit(120000))
                    {
                        p.Kill();
                        throw new Exception("pdftoppm did not finish");
                    }
                    // A non-zero exit becomes an exception carrying pdftoppm's error text, and
                    // ShowData shows that text as a note.
                    if (p.ExitCode != 0) throw new Exception(err.Trim());
                }
                // Substring(5) removes "page-" so pages sort by number: page-10 comes after
                // page-9, and a zero-padded page-02 parses as 2.
                var files = Directory.GetFiles(dir, "page-*.png")
                    .OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f).Substring(5)));
                var pages = new List<Image>();
                foreach (var f in files)
                {
                    using (var img = Image.FromFile(f))
                    {
                        // Image.FromFile keeps the file locked until the image is disposed.
                        // Copying each page to a Bitmap lets the folder be deleted afterwards.
                        pages.Add(new Bitmap(img));
                    }
                }
                return pages;
            }
            finally
            {
                // The temporary folder is removed whether rendering succeeds or fails; a failed
                // delete is ignored.
                try { Directory.Delete(dir, true); } catch { }
            }
        }

        private static string PdfToPpm()
        {
            // An appSettings entry named "pdftoppm" takes priority. Next comes /usr/bin/pdftoppm
            // if that file exists. Otherwise the bare name is passed to the process start to be
            // found.
            string exe = ConfigurationManager.AppSettings["pdftoppm"];
            if (!string.IsNullOrEmpty(exe)) return exe;
            return File.Exists("/usr/bin/pdftoppm") ? "/usr/bin/pdftoppm" : "pdftoppm";
        }

        private void ShowPages(List<Image> pages)
        {
            // Disposes the images from the previous display first, then adds the new boxes while
            // layout is suspended.
            ClearPages();
            m_pagesPanel.SuspendLayout();
            foreach (var page in pages)
            {
                var box = new PictureBox();
                box.Image = page;
                box.SizeMode = PictureBoxSizeMode.Zoom;
                box.BackColor = Color.White;
                box.BorderStyle = BorderStyle.FixedSingle;
                box.Margin = new Padding(6);
                m_pagesPanel.Controls.Add(box);
            }
            // Sizes are set before ResumeLayout, so the panel lays out once with the final sizes.
            FitPages();
            m_pagesPanel.ResumeLayout();
        }

        /// <summary>
        /// Pages are shown at most as wide as the panel, never larger than drawn.
        /// </summary>
        private void FitPages()
        {
            int width = PageWidth();
            foreach (var box in m_pagesPanel.Controls.OfType<PictureBox>())
            {
                if (box.Image == null) continue;
                int w = Math.Min(box.Image.Width, width);
                // A page is never wider than its bitmap, and its height keeps the ratio using
                // integer division. For example, an 800×1000 page at width 471 becomes 471×588.
                // The Max(1, …) calls guard against zero sizes.
                box.Size = new Size(w, Math.Max(1, box.Image.Height * w / Math.Max(1, box.Image.Width)));
            }
        }

        private void ShowNote(string text)
        {
            ClearPages();
            var note = new Label();
            note.AutoSize = true;
            note.Margin = new Padding(10);
            note.Text = text;
            m_pagesPanel.Controls.Add(note);
        }

        private void ClearPages()
        {
            // The controls are copied into a list first, because disposing them while enumerating
            // Controls would change the collection. Images are disposed separately, since
            // disposing a PictureBox leaves its Image alive.
            var old = m_pagesPanel.Controls.Cast<Control>().ToList();
            m_pagesPanel.Controls.Clear();
            foreach (var c in old)
            {
                var box = c as PictureBox;
                if (box != null && box.Image != null)
                {
                    box.Image.Dispose();
                    box.Image = null;
                }
                c.Dispose();
            }
        }
    }
}
