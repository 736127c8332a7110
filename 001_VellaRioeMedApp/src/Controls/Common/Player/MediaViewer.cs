using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace VellaRio.eMedApp.Controls.Common.Player
{
    /// <summary>
    /// Image helpers for showing media in a fixed area.
    /// </summary>
    public static class MediaViewer
    {
        /// <summary>
        /// A copy of the image scaled to fit inside size, keeping its proportions.
        /// </summary>
        public static Image ResizeImage(Image image, Size size)
        {
            if (image == null || size.Width <= 0 || size.Height <= 0) return image;
            double scale = Math.Min((double)size.Width / image.Width, (double)size.Height / image.Height);
            int w = Math.Max(1, (int)(image.Width * scale));
            int h = Math.Max(1, (int)(image.Height * scale));
            var result = new Bitmap(w, h);
            using (var g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, w, h);
            }
            return result;
        }
    }
}
