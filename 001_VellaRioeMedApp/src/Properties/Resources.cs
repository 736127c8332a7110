/*
 * Exposes each image as a property whose getter calls Blank, so every read builds and returns a
 * new 16 by 16 transparent bitmap rather than a shared instance.
 */
using System.Drawing;

namespace VellaRio.eMedApp.Properties
{
    /// <summary>
    /// The application's images. The image files were not shipped, so each one is a small
    /// transparent placeholder, a new one per call as with generated resource classes.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Builds the image that every property returns; nothing is cached, so each caller owns the
        /// Bitmap it gets and is the one to dispose it.
        /// </summary>
        private static Bitmap Blank()
        {
            var bmp = new Bitmap(16, 16);
            // Marks the bitmap's default transparent color as transparent before handing it out.
            bmp.MakeTransparent();
            return bmp;
        }

        internal static Bitmap Appointment { get { return Blank(); } }

        internal static Bitmap Message { get { return Blank(); } }

        internal static Bitmap PatientFemale { get { return Blank(); } }

        internal static Bitmap PatientMale { get { return Blank(); } }

        internal static Bitmap Prescription { get { return Blank(); } }

        internal static Bitmap Rupee_32 { get { return Blank(); } }

        internal static Bitmap Vial_Pills { get { return Blank(); } }

        /// <summary>
        /// asdasesr1 and the other odd names are the property names callers look up, so renaming
        /// one breaks those callers.
        /// </summary>
        internal static Bitmap asdasesr1 { get { return Blank(); } }

        internal static Bitmap consult2 { get { return Blank(); } }

        internal static Bitmap defPatientImage { get { return Blank(); } }

        internal static Bitmap femalePatetient { get { return Blank(); } }

        internal static Bitmap home { get { return Blank(); } }

        internal static Bitmap imageasdascrp1 { get { return Blank(); } }

        internal static Bitmap laboratory { get { return Blank(); } }

        internal static Bitmap report1 { get { return Blank(); } }

        internal static Bitmap settings { get { return Blank(); } }

        internal static Bitmap swollenjoint { get { return Blank(); } }

        internal static Bitmap tenderjoint { get { return Blank(); } }
    }
}
