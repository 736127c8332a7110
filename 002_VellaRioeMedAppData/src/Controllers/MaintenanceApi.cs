/*
 * Client for the maintenance endpoints under SERVER + "api/maintenance". Each public call first
 * builds a request holding the current user's name and password from eMedContext, then adds either
 * parsed credentials or a download id. It posts the request through ApiBase.Post and deserializes
 * the reply into ResModel, returning one field or the whole model. The ftp argument of GetFiles
 * and DownloadBackup is a ';'-separated key=value string read by CredentialModel.Parse.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace VellaRio.eMedAppData.Controllers
{
    public class MaintenanceApi : ApiBase
    {
        /// <summary>
        /// Appended after ApiBase's "api", so with SERVER set to "X/" a GetFiles call posts to
        /// X/api/maintenance/GetFiles.
        /// </summary>
        string path = "/maintenance";

        public MaintenanceApi()
        {
        }

        private class User
        {
            public string UserName;
            public string Password;
        }

        private class CredentialModel
        {
            public string CredentialType { get; set; }
            public string Username { get; set; }
            public string Password { get; set; }
            public string Server { get; set; }
            public string Folder { get; set; }

            /// <summary>
            /// Keys are matched case-sensitively against server, username, password and folder; any
            /// other key is skipped, as is an empty item such as the one after a trailing ';'.
            /// Example: "server=h;folder=/bk;" sets Server to "h" and Folder to "/bk" and leaves
            /// Username and Password null.
            /// </summary>
            public void Parse(string txt)
            {
                var lst=txt.Split(';');

                foreach(var item in lst)
                {
                    // A pair with no '=' throws IndexOutOfRange; a value may itself contain '='.
                    var x=item.Split(new[] { '=' }, 2);

                    if (x[0] == "server") Server = x[1];
                    else if (x[0] == "username") Username = x[1];
                    else if(x[0]== "password") Password = x[1];
                    else if (x[0] == "folder") Folder = x[1];
                }
            }
        }

        private class FtpReq
        {
            public User user;
            public string downloadId;
        }

        private class DownloadReq
        {
            public User user;
            public CredentialModel credentials;
            public string fromFolder;
            public string fileName;
            public string startsWith;
        }
        /// <summary>
        /// The string fields start as "", so a reply that omits one leaves it empty rather than
        /// null; files has no default and stays null when absent.
        /// </summary>
        public class ResModel
        {
            public List<string> files;
            public string syreto_servers = "";
            public string id = "";
            public string status = "";
            public string message = "";
            public string ftp_server = "";
        }

        /// <summary>
        /// Reads the credentials afresh from eMedContext on each call; downloadId stays null unless
        /// the caller sets it.
        /// </summary>
        FtpReq getReq()
        {
            var req = new FtpReq();
            req.user = new User();
            var ctx = eMedContext.GetContext();
            req.user.UserName = ctx.SyreToUser.Username;
            req.user.Password = ctx.SyreToUser.Password;

            return req;
        }

        /// <summary>
        /// Sends the parsed credentials, their Folder as fromFolder, and the startsWith filter,
        /// with fileName left null. Returns the reply's files list, which is null if the reply
        /// lacks one.
        /// </summary>
        public async Task<List<string>> GetFiles(string ftp,string startsWith)
        { 
            var req = getReq();

            var dreq = new DownloadReq();
            dreq.user = req.user;
            dreq.credentials = new CredentialModel();
            dreq.credentials.Parse(ftp);
            dreq.fromFolder = dreq.credentials.Folder;
            dreq.startsWith = startsWith;

            var str = await Post(path + "/GetFiles", dreq);
            var model = JsonConvert.DeserializeObject<ResModel>(str);
            return model.files;
        }

        /// <summary>
        /// Builds the same request shape as GetFiles, but with fileName set and startsWith null. It
        /// returns the whole ResModel, with id, status and message as the server sent them.
        /// </summary>
        public async Task<ResModel> DownloadBackup(string ftp,string filename)
        {
            var req = getReq();

            var dreq = new DownloadReq();
            dreq.user = req.user;
            dreq.credentials = new CredentialModel();
            dreq.credentials.Parse(ftp);
            dreq.fromFolder = dreq.credentials.Folder;
            dreq.fileName = filename;

            var str = await Post(path + "/downloadbackup",dreq);
            var model= JsonConvert.DeserializeObject<ResModel>(str);

            return model;
        }

        /// <summary>
        /// Posts the plain user request with downloadId set to Id and returns only the reply's
        /// message, which is "" when absent.
        /// </summary>
        public async Task<string> GetDownloadMessage(string Id)
        {
           
            var req = getReq();
            req.downloadId = Id;

            var str = await Post(path + "/getdownloadmessage", req);
            var model = JsonConvert.DeserializeObject<ResModel>(str);
            return model.message;

        }
        /// <summary>
        /// Returns ftp_server from the reply, or "" when the reply omits it.
        /// </summary>
        public async Task<string> GetFtpInfo()
        {
            var req = getReq();

            var str = await Post(path + "/getftpinfo", req);
            var model = JsonConvert.DeserializeObject<ResModel>(str);
            return model.ftp_server;
        }

        /// <summary>
        /// Example: a reply of "a;b" gives ["a", "b"], and a trailing ';' adds an empty entry.
        /// </summary>
        public async Task<List<string>> GetServers()
        {
            var req = getReq();
            
            var str = await Post(path + "/getserver", req);
            var model = JsonConvert.DeserializeObject<ResModel>(str);
            // Splits a ';'-separated list, so an empty string gives one empty entry; a null
            // syreto_servers throws.
            var servers= model.syreto_servers.Split(';').ToList();
            return servers;
        }

    }
}
