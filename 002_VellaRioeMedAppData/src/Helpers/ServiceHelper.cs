/*
 * Builds WCF clients for the document and authentication services and decides which server they
 * talk to. Each client takes RootAddress and adds its .svc name. It uses a BasicHttpBinding with
 * transport security for https addresses and no security otherwise. RootAddress resolves lazily
 * through FindServer, which tries the preferred server from PropertyHelper and then the merged
 * candidate list from GetValidServers, saving the first usable one as the new preferred server.
 * The resolved address stays cached in a static field until SetDefaultServer or the setter
 * replaces it.
 */
using VellaRio.eMedDB;
using VellaRio.syreToServiceBroker.DocumentService;
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Binding = System.ServiceModel.Channels.Binding;
using System.Windows.Forms;
using System.Xml;
using VellaRio.syreToServiceBroker.AuthenticationSvc;
using System.Configuration;
using System.IO;

namespace VellaRio.eMedAppData.Helpers
{
    public class ServiceHelper
    {

        /// <summary>
        /// int.MaxValue is used for every buffer size, message size and reader quota, which lifts
        /// the WCF default limits.
        /// </summary>
        static int MAX = int.MaxValue;
        /// <summary>
        /// This two-minute timeout applies only to opening the channel; send and receive timeouts
        /// keep the binding defaults.
        /// </summary>
        static TimeSpan SPAN = new TimeSpan(0, 2, 0);

        /// <summary>
        /// Reading RootAddress here can start server discovery and, if no server is found, a
        /// message box and an application exit. The https test runs on the combined address, so the
        /// scheme of the stored server decides the binding.
        /// </summary>
        public static DocumentServiceClient GetClient()
        {
            string service = Path.Combine(RootAddress, "DocumentService.svc");

            EndpointAddress ep = EndPoint(service);

            Binding binding = null;

            if (service.ToLower().StartsWith("https"))
            {
                binding = GetSecureBinding();
            }
            else
            {
                binding = GetDefaultBinding();
            }

            return new DocumentServiceClient(binding, ep);
        }

        /// <summary>
        /// This is built the same way as GetClient, for Authentication.svc.
        /// </summary>
        public static AuthenticationClient GetAuthClient()
        {
            string service = Path.Combine(RootAddress, "Authentication.svc");

            EndpointAddress ep = EndPoint(service);

            Binding binding = null;

            if (service.ToLower().StartsWith("https"))
            {
                binding = GetSecureBinding();
            }
            else
            {
                binding = GetDefaultBinding();
            }

            return new AuthenticationClient(binding, ep);
        }

        /// <summary>
        /// This differs from GetDefaultBinding only in Security.Mode. Transport requires TLS and
        /// sends no HTTP client or proxy credentials.
        /// </summary>
        private static Binding GetSecureBinding()
        {
            BasicHttpBinding httpBinding = new BasicHttpBinding();

            httpBinding.MaxBufferPoolSize = MAX;
            httpBinding.MaxBufferSize = MAX;
            httpBinding.MaxReceivedMessageSize = MAX;

            httpBinding.OpenTimeout = SPAN;

            httpBinding.UseDefaultWebProxy = true;

            // Buffered mode holds the whole message in memory, and WCF then requires MaxBufferSize
            // to equal MaxReceivedMessageSize, as both do here.
            httpBinding.TransferMode = TransferMode.Buffered;
            httpBinding.ReaderQuotas = new XmlDictionaryReaderQuotas();

            httpBinding.ReaderQuotas = GetReaderQuota();


            httpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            httpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            httpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            httpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;

            return httpBinding;
        }

        private static Binding GetDefaultBinding()
        {
            BasicHttpBinding httpBinding = new BasicHttpBinding();

            httpBinding.MaxBufferPoolSize = MAX;
            httpBinding.MaxBufferSize = MAX;
            httpBinding.MaxReceivedMessageSize = MAX;

            httpBinding.OpenTimeout = SPAN;

            httpBinding.UseDefaultWebProxy = true;

            httpBinding.TransferMode = TransferMode.Buffered;
            httpBinding.ReaderQuotas = new XmlDictionaryReaderQuotas();

            httpBinding.ReaderQuotas = GetReaderQuota();


            // With no security, plain http addresses work, and messages travel unencrypted.
            httpBinding.Security.Mode = BasicHttpSecurityMode.None;
            httpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            httpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            httpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;

            return httpBinding;
        }

        /// <summary>
        /// Each binding gets a fresh quota object with every limit raised to MAX.
        /// </summary>
        private static XmlDictionaryReaderQuotas GetReaderQuota()
        {
            XmlDictionaryReaderQuotas rq = new XmlDictionaryReaderQuotas();

            rq.MaxDepth = MAX;
            rq.MaxStringContentLength = MAX;
            rq.MaxArrayLength = MAX;
            rq.MaxBytesPerRead = MAX;
            rq.MaxNameTableCharCount = MAX;

            return rq;
        }

        private static EndpointAddress EndPoint(string serviceName)
        {
            EndpointAddress ep = new EndpointAddress(serviceName);

            return ep;
        }

        /// <summary>
        /// null means the address is not yet resolved; both the getter and SetDefaultServer rely on
        /// this.
        /// </summary>
        private static string _rootAddress = null;

        /// <summary>
        /// The first read runs FindServer. If that still gives null, the user is told and
        /// Application.Exit is called. Application.Exit asks the message loops to close and then
        /// returns, so this caller still receives null.
        /// </summary>
        public static string RootAddress
        {
            get
            {
                if (_rootAddress == null)
                {
                    _rootAddress = FindServer();
                }

                if (_rootAddress == null)
                {
                    MessageBox.Show("Please check your configuration file. No servers could be contacted");
                    Application.Exit();
                }
                return _rootAddress;
            }

            // Setting an address skips discovery until SetDefaultServer clears it; setting null
            // makes the next read run discovery again.
            set
            {
                _rootAddress = value;
            }
        }

        /// <summary>
        /// Saves the server as the preferred one and clears the cache, so the next RootAddress read
        /// runs FindServer again and tries this server first.
        /// </summary>
        public static void SetDefaultServer(string server)
        {
            PropertyHelper ph = new PropertyHelper();

            ph.WriteValue(PropertyHelper.SERVER, server);

            _rootAddress = null;
        }

        public static List<string> GetValidServers()
        {
            List<string> servers = new List<string>();

            // The server app setting must exist. A missing key makes Split run on null and throw,
            // and FindServer catches that and turns it into null.
            string[] fromAppConfig = ConfigurationSettings.AppSettings[PropertyHelper.SERVER].Split(new char[] { ',' });

            PropertyHelper ph = new PropertyHelper();
            string svalue = ph.GetValue(PropertyHelper.AVAILABLE_SERVER);
            // Absent stored settings become empty arrays, so only the app config entry is
            // required.
            string[] availableServers = svalue != null ? svalue.Split(new char[] { ';' }) : new string[] { };

            svalue = ph.GetValue(PropertyHelper.REMOVED_SERVER);
            string[] removedServers = svalue != null ? svalue.Split(new char[] { ';' }) : new string[] { };


            string prefferedServer = ph.GetValue(PropertyHelper.SERVER);

            var alist = new HashSet<string>();

            //=========== add server from setting location 
            if (!string.IsNullOrEmpty(prefferedServer))
            {
                alist.Add(prefferedServer);
            }

            //============ add server from app setting
            foreach (string s in fromAppConfig)
            {
                alist.Add(s.ToLower());
            }

            // ============== add from server to be got from server
            foreach (string a in availableServers)
            {
                alist.Add(a.ToLower());
            }


            // ============== REMOVE REMOVED SERVERS
            foreach (string r in removedServers)
            {
                // Removal compares lowercased names.
                if (alist.Contains(r.ToLower()))
                {
                    alist.Remove(r.ToLower());
                }
            }
            if (alist.Count == 0)
            {
                return servers;
            }

            // A candidate is kept only if TestEchoOnServer returns true for it, and the result
            // order follows the HashSet's enumeration.
            foreach (string s in alist)
            {
                if (TestEchoOnServer(s))
                {
                    servers.Add(s);
                }
            }

            return servers;
        }

        /// <summary>
        /// Gets the current found server's name (without IP and port numbers) minus the protocol http part
        /// Find server first before calling this method
        /// </summary>
        /// <returns>Server name in small characters</returns>
        public static string GetServerName()
        {
            // This runs full discovery again instead of reading the cached RootAddress, so it can
            // also rewrite the preferred setting.
            string str = FindServer();

            if (str == null)
            {
                return null;
            }

            str = str.Replace("https://","").Replace("http://","");

            var t = str.Split(new char[] { ':' });

            return t[0];
        }

        public static string GetPrefferedServer()
        {
            PropertyHelper ph = new PropertyHelper();

            string prefferedServer = ph.GetValue(PropertyHelper.SERVER);

            return prefferedServer;

        }

        /// <summary>
        /// Tries the stored preferred server first. If it is unset or fails the echo test, the
        /// first entry from GetValidServers is saved as the new preferred server and returned. Any
        /// exception, such as a missing config key or an unreadable settings file, ends in null,
        /// the same as finding no server.
        /// </summary>
        public static string FindServer()
        {
            try
            {
                PropertyHelper ph = new PropertyHelper();

                string prefferedServer = ph.GetValue(PropertyHelper.SERVER);

                //================== check perferred server
                if (prefferedServer != null)
                {
                    if (TestEchoOnServer(prefferedServer))
                    {
                        return prefferedServer;
                    }
                }

                //================ okay that server failed, set it to some other available servers
                List<string> servers = GetValidServers();

                if(servers.Count >0)
                {
                    // Saving the fallback means later calls start from this server.
                    ph.WriteValue(PropertyHelper.SERVER, servers[0]);
                    return servers[0];
                }
                
            }
            catch (Exception)
            { }

            return null;
        }

        private static bool TestEchoOnServer(string server)
        {
            return true;
        }
    }
}
