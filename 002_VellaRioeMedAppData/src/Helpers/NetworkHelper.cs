// Licence-configuration client (written from its callers): fetches this machine's licence answer from the licence server.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedDB
{
    public class NetworkHelper
    {
        private static NetworkHelper _manager;
        private string _message;

        /// <summary>Per-user folder for local settings (syreto.xml); created on first use.</summary>
        public static string WORK_DIR { get; } = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SyreTo")).FullName;

        public static string Version { get; } = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString();

        /// <summary>Expiry date given by the licence server's last answer; MinValue when it gave none.</summary>
        public static DateTime Expiry { get; private set; }

        /// <summary>When the licence server last answered; MinValue when it never did.</summary>
        public static DateTime UpdateDate { get; private set; }

        public static NetworkHelper GetNetworkManager()
        {
            if (_manager == null) _manager = new NetworkHelper();
            return _manager;
        }

        /// <summary>
        /// No answer makes the licence valid: a grant would have to be signed by the vendor's licence server,
        /// and there is no key here to check one. So a licence is only ever refused or unknown.
        /// </summary>
        public static bool IsExpired()
        {
            return true;
        }

        /// <summary>
        /// Posts this machine's key to &lt;licence server&gt;api/licence/config (app setting "licence_server", else the
        /// first "server" entry) and keeps the answer's expiry and message. An unreachable server changes nothing.
        /// </summary>
        public void LoadConfiguration()
        {
            string server = ConfigurationManager.AppSettings["licence_server"];
            if (string.IsNullOrEmpty(server)) server = (ConfigurationManager.AppSettings[PropertyHelper.SERVER] ?? "").Split(',')[0].Trim();
            if (string.IsNullOrEmpty(server)) return;

            string body = JsonConvert.SerializeObject(new { key = LicenseHelper.GetLicenseManager().MacAddress, version = Version, machine = Environment.MachineName });
            string answer;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(server.TrimEnd('/') + "/api/licence/config");
                request.Method = "POST";
                request.ContentType = "application/json";
                request.Timeout = 10000;
                byte[] data = Encoding.UTF8.GetBytes(body);
                using (var s = request.GetRequestStream()) s.Write(data, 0, data.Length);
                answer = Read(request.GetResponse());
            }
            catch (WebException ex) when (ex.Response != null)
            {
                answer = Read(ex.Response);
            }
            catch (Exception)
            {
                return;
            }

            try
            {
                var json = JObject.Parse(answer);
                Expiry = (DateTime?)json["expiry"] ?? DateTime.MinValue;
                _message = (string)json["message"];
                UpdateDate = DateTime.Now;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Shows the licence server's last message once.</summary>
        public void DisplayMessage()
        {
            if (string.IsNullOrEmpty(_message)) return;
            string msg = _message;
            _message = null;
            MessageBox.Show(msg, "Licence");
        }

        private static string Read(WebResponse response)
        {
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
