using System.IO;

namespace VellaRio.eMedAppData.Helpers
{
    public class PathHelper
    {
        private static string _emedPath = "SyreTo";
        /// <summary>
        /// This returns the per-user temp path joined with "SyreTo" and creates the folder on first
        /// use, so callers can write into it straight away.
        /// </summary>
        public static string GetTempDir()
        {
            string p = Path.GetTempPath();

            string full = Path.Combine(p, _emedPath);

            if (!Directory.Exists(full))
            {
                Directory.CreateDirectory(full);
            }

            return full;
        }

        /// <summary>
        /// This deletes only the top-level files. Subfolders are left in place, and a file that is
        /// locked or in use is skipped silently.
        /// </summary>
        public static void Clean()
        {
            string p = GetTempDir();

            if (Directory.Exists(p) == false)
                return;

            string[] files = Directory.GetFiles(p);

            foreach (string f in files)
            {
                try
                {
                    File.Delete(f);
                }
                catch
                { }
            }
        }
    }
}
