/*
 * Sends an INFO log entry with the host name, current user and time through the authentication
 * service client. Any failure is swallowed, so callers never see exceptions.
 */
using VellaRio.eMedAppData.Classes;
using System;
using VellaRio.syreToServiceBroker;
using VellaRio.syreToServiceBroker.AuthenticationSvc;

namespace VellaRio.eMedAppData.Helpers
{
    public class LogHelper
    {
        public static void AddLog(string msg)
        {
            try
            {
                var log = new ErrorModel();
                log.LogMessage = msg;
                log.MachineName = System.Net.Dns.GetHostName();
                log.UserName = eMedContext.GetContext().SyreToUser.Username;
                log.LogDate = DateTime.Now;
                log.LogType = "INFO";
                ServiceHelper.GetAuthClient().Log(log);
            }
            catch
            {

            }
        }

    }
}
