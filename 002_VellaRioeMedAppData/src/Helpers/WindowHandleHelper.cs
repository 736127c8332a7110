/*
 * Watches the process's GUI object count and frees controls. Watch starts one Windows Forms timer
 * that runs DoCollect every minute. DoCollect forces a garbage collection and waits for finalizers
 * once the GDI plus USER object count from GetGuiResources exceeds 1000. StopWatch disposes the
 * timer and clears the field so Watch can start it again. ClearControl disposes a control tree and
 * counts what it disposed.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VellaRio.eMedAppData.Helpers
{
    public class WindowHandleHelper
    {
        private static Timer _timer;

        private enum ResourceType : int { Gdi = 0, User = 1 }

        [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess")]
        private static extern System.IntPtr GetCurrentProcess();

        [DllImport("user32.dll", EntryPoint = "GetGuiResources")]
        private static extern uint GetGuiResources(System.IntPtr hProcess, uint uiFlags);

        public static void Watch()
        {
            // Guard so that repeated calls keep a single timer.
            if (_timer != null) return;

            _timer = new Timer();
            _timer.Tick += _timer_Tick;
            _timer.Enabled = true;
            // 1 * 60 * 1000 ms is one minute; a Windows Forms timer ticks through the UI thread's
            // message loop.
            _timer.Interval = 1 * 60 * 1000;
            _timer.Start();
        }

        private static void _timer_Tick(object sender, EventArgs e)
        {
            DoCollect();
        }

        public static void StopWatch()
        {
            if (_timer != null)
            {
                _timer.Enabled = false;
                _timer.Stop();
                _timer.Dispose();
                _timer = null;
            }
        }


        public static int GetWindowHandlesForCurrentProcess()
        {
            var currentProc = GetCurrentProcess();
            uint gdiResources = GetGuiResources(currentProc, (uint)ResourceType.Gdi);
            uint userResources = GetGuiResources(currentProc, (uint)ResourceType.User);

            // Convert.ToInt32 throws OverflowException if the uint sum exceeds int.MaxValue.
            int total = Convert.ToInt32(gdiResources + userResources);
            return total;
        }

        public static int ClearControl(IDisposable uc)
        {
            return ClearControl(uc, true);
        }

        /// <summary>
        /// Children are always disposed through the one-argument overload; cleanControl only
        /// decides whether uc itself is disposed and counted. Example: a panel with two buttons
        /// gives 3 with cleanControl true and 2 with false. An exception is swallowed at the level
        /// where it occurs, which returns its count so far and lets the parent carry on.
        /// </summary>
        public static int ClearControl(IDisposable uc, bool cleanControl)
        {
            if (uc == null) return 0;

            int count = 0;
            try
            {
                // Children are visited by index from last to first, and each call disposes the
                // child it visits.
                if (uc is Control)
                {
                    Control c = (Control)uc;
                    for (int i = c.Controls.Count - 1; i >= 0; i--)
                    {
                        count += ClearControl((IDisposable)c.Controls[i]);
                    }
                }

                if (cleanControl)
                {
                    uc.Dispose();
                    count++;
                }
            }catch(Exception)
            { 
            }

            if(cleanControl) uc = null;
        
            return count;
        }

        public static void DoCollect()
        {
            var count = WindowHandleHelper.GetWindowHandlesForCurrentProcess();

            // 1000 is the threshold on the combined count from GetWindowHandlesForCurrentProcess;
            // WaitForPendingFinalizers lets the finalizers of collected objects run before
            // returning.
            if (count > 1000)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }


    }

    
}
