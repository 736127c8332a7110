using System;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Splash
{
    /// <summary>
    /// A small "please wait" window shown over the application while work runs on the UI thread.
    /// DisplayScreen while one is shown does nothing; CloseScreen without one does nothing.
    /// </summary>
    public partial class WaitSplashScreen : Form
    {
        private static WaitSplashScreen _screen;

        public WaitSplashScreen()
        {
            InitializeComponent();
        }

        public static void DisplayScreen()
        {
            if (_screen != null && !_screen.IsDisposed) return;
            _screen = new WaitSplashScreen();
            _screen.Show();
            _screen.Refresh();
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void CloseScreen()
        {
            var screen = _screen;
            _screen = null;
            if (screen == null || screen.IsDisposed) return;
            if (screen.InvokeRequired)
            {
                screen.BeginInvoke(new Action(screen.Dispose));
            }
            else
            {
                screen.Dispose();
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
