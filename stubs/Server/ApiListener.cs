// Stand-in for the server's JSON api (/api/maintenance/..., answered from the backups it holds; /api/appointment/synch, kept in appointments.json), the SMS gateway (/api/sms/message, kept in sms.json) and the licence server (/api/licence/..., always refuses).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyreToServerStub
{
    class ApiListener
    {
        class Download
        {
            public readonly ConcurrentQueue<string> Messages = new ConcurrentQueue<string>();
            public volatile bool Finished;
        }

        readonly Store store;
        readonly string root;
        readonly HttpListener listener = new HttpListener();
        readonly ConcurrentDictionary<string, Download> downloads = new ConcurrentDictionary<string, Download>();

        public ApiListener(Store store, string root)
        {
            this.store = store;
            this.root = root;
            listener.Prefixes.Add(root + "api/");
        }

        public void Start()
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    var ctx = await listener.GetContextAsync();
                    var _ = Task.Run(() => Handle(ctx));
                }
            });
        }

        void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            object reply;
            try
            {
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                var req = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
                string path = ctx.Request.Url.AbsolutePath.ToLowerInvariant().TrimEnd('/');
                if (path.StartsWith("/api/licence/"))
                {
                    status = 403;
                    reply = new { status = "refused", message = "This copy is not licensed. The licence server refused key " + (string)req["key"] + ".", expiry = (DateTime?)null };
                }
                else if (path == "/api/appointment/synch") reply = StoreAppointments(req);
                else if (path == "/api/sms/message") reply = StoreSms(req, ctx.Request.Headers["username"]);
                else reply = Maintenance(path, req, ref status);
            }
            catch (Exception ex)
            {
                status = 500;
                reply = new { status = "error", message = ex.Message };
            }
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
            ctx.Response.StatusCode = status;
            // No kept-alive connections: a client must never reuse one this listener has since dropped.
            ctx.Response.KeepAlive = false;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>Answers MaintenanceApi (002 Controllers): the ftp folder is this server's backup folder.</summary>
        object Maintenance(string path, JObject req, ref int status)
        {
            switch (path)
            {
                case "/api/maintenance/getserver":
                    return new { status = "ok", syreto_servers = root };
                case "/api/maintenance/getftpinfo":
                    return new { status = "ok", ftp_server = "server=" + new Uri(root).Host + ";username=;password=;folder=backups" };
                case "/api/maintenance/getfiles":
                    string prefix = (string)req["startsWith"] ?? "";
                    var files = Directory.GetFiles(store.BackupDir).Select(Path.GetFileName)
                        .Where(f => f.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)).OrderByDescending(f => f, StringComparer.Ordinal).ToList();
                    return new { status = "ok", files };
                case "/api/maintenance/downloadbackup":
                    return StartDownload((string)req["fileName"]);
                case "/api/maintenance/getdownloadmessage":
                    string id = (string)req["downloadId"] ?? "";
                    if (!downloads.TryGetValue(id, out var d)) return new { status = "error", message = "" };
                    bool finished = d.Finished;
                    if (d.Messages.TryDequeue(out var msg)) return new { status = "ok", message = msg };
                    if (finished) downloads.TryRemove(id, out _);
                    return new { status = "ok", message = finished ? "" : "Downloading..." };
                default:
                    status = 404;
                    return new { status = "error", message = "unknown path " + path };
            }
        }

        /// <summary>Keeps the clinic's appointments sent by Master > Appointments > Synch in appointments.json, one entry per ExternalId.</summary>
        object StoreAppointments(JObject req)
        {
            var sent = req["appointments"] as JArray ?? new JArray();
            lock (this)
            {
                string file = Path.Combine(Path.GetDirectoryName(store.LogFile), "appointments.json");
                var all = File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject();
                foreach (var apt in sent) all[(string)apt["ExternalId"]] = apt;
                File.WriteAllText(file, all.ToString());
                return new { status = "ok", received = sent.Count, stored = all.Count };
            }
        }

        /// <summary>The SMS gateway (SMS_SERVER_URL): records each message in sms.json and answers as a gateway that delivered it.</summary>
        object StoreSms(JObject req, string user)
        {
            string id = Guid.NewGuid().ToString("N");
            lock (this)
            {
                string file = Path.Combine(Path.GetDirectoryName(store.LogFile), "sms.json");
                var all = File.Exists(file) ? JArray.Parse(File.ReadAllText(file)) : new JArray();
                req["id"] = id;
                req["user"] = user;
                req["sentOn"] = DateTime.Now;
                all.Add(req);
                File.WriteAllText(file, all.ToString());
            }
            return new { status = "success", id };
        }

        /// <summary>Copies a backup file into the downloads folder; progress is read with getdownloadmessage.</summary>
        object StartDownload(string fileName)
        {
            string source = store.BackupPath(fileName);
            if (string.IsNullOrEmpty(fileName) || !File.Exists(source))
                return new { status = "error", id = "", message = "backup file not found: " + fileName };
            string id = Guid.NewGuid().ToString();
            var d = new Download();
            downloads[id] = d;
            Task.Run(() =>
            {
                try
                {
                    d.Messages.Enqueue("Downloading " + Path.GetFileName(source));
                    string target = Path.Combine(store.DownloadDir, Path.GetFileName(source));
                    File.Copy(source, target, true);
                    d.Messages.Enqueue("Downloaded " + Path.GetFileName(source) + " to " + target);
                }
                catch (Exception ex)
                {
                    d.Messages.Enqueue("Download failed: " + ex.Message);
                }
                d.Finished = true;
            });
            return new { status = "ok", id, message = "" };
        }
    }
}
