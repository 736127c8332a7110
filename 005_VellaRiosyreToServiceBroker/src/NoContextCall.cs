// Runs a blocking service call without the caller's SynchronizationContext: under Mono, HttpWebRequest resumes
// on that context, so a blocking call made on the WinForms thread would wait on itself until the timeout.
using System;
using System.Threading;

namespace VellaRio.syreToServiceBroker
{
    internal static class NoContextCall
    {
        public static T Run<T>(Func<T> call)
        {
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try { return call(); }
            finally { SynchronizationContext.SetSynchronizationContext(context); }
        }

        public static void Run(Action call)
        {
            Run(() => { call(); return 0; });
        }
    }
}
