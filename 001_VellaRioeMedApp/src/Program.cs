using System;
using System.Windows.Forms;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp
{
    static class Program
    {
        /// <summary>
        /// Starts the program: the Windows Forms setup, the startup cache, then the main window,
        /// whose Load shows the login first.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CacheHelper.LoadData();
            Application.Run(new MainForm());
        }
    }
}
