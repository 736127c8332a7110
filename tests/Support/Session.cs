using System;
using VellaRio.eMedApp.Forms;
using VellaRio.eMedAppData;

namespace VellaRio.eMed.Tests
{
    /// <summary>
    /// Logs the seeded administrator in through the program's own login, once, on the stand-ins
    /// that tools/test.sh starts (see the test App.config).
    /// </summary>
    public static class Session
    {
        static bool _done;

        public static eMedContext Login()
        {
            var context = eMedContext.GetContext();
            if (!_done)
            {
                SyreToLoginFrm.Login(context, "admin", "admin");
                context.RootAddress = VellaRio.eMedAppData.Helpers.ServiceHelper.RootAddress;
                _done = true;
            }
            return context;
        }

        /// <summary>A name no other test or run uses.</summary>
        public static string Unique(string prefix)
        {
            return prefix + DateTime.Now.Ticks.ToString().Substring(8);
        }
    }
}
