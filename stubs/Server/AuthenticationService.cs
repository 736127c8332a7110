// Stand-in for the server side of Authentication.svc: login against SyreToUser, error log, database backup and restore.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;
using VellaRio.syreToServiceBroker.AuthenticationSvc;

namespace SyreToServerStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    class AuthenticationService : IAuthentication
    {
        readonly Store store;
        readonly List<ErrorModel> logs;
        readonly ConcurrentDictionary<string, BackupStatus> backups = new ConcurrentDictionary<string, BackupStatus>();
        readonly ConcurrentDictionary<string, BackupStatus> restores = new ConcurrentDictionary<string, BackupStatus>(StringComparer.OrdinalIgnoreCase);
        readonly DataContractSerializer logSerializer = new DataContractSerializer(typeof(List<ErrorModel>));

        public AuthenticationService(Store store)
        {
            this.store = store;
            if (File.Exists(store.LogFile))
                using (var fs = File.OpenRead(store.LogFile)) logs = (List<ErrorModel>)logSerializer.ReadObject(fs);
            else logs = new List<ErrorModel>();
        }

        /// <summary>Returns the user when the name and password match an enabled SyreToUser row, otherwise null.</summary>
        public User Login(UserModel user)
        {
            if (user == null || string.IsNullOrEmpty(user.UserName)) return null;
            var dt = store.Query("select Id, Username, Name, Password, IsDisabled from SyreToUser where Username = @p0", user.UserName);
            foreach (System.Data.DataRow r in dt.Rows)
            {
                bool disabled = r["IsDisabled"] != DBNull.Value && Convert.ToBoolean(r["IsDisabled"]);
                if (!disabled && (r["Password"] as string ?? "") == (user.Password ?? ""))
                    return new User { Id = Convert.ToInt64(r["Id"]), UserName = r["Username"] as string, Name = r["Name"] as string };
            }
            return null;
        }

        public void Log(ErrorModel err)
        {
            if (err == null) return;
            lock (logs)
            {
                logs.Add(err);
                using (var fs = File.Create(store.LogFile)) logSerializer.WriteObject(fs, logs);
            }
        }

        public ErrorModel[] GetLogs(string machineName)
        {
            lock (logs) return logs.Where(l => string.Equals(l.MachineName, machineName, StringComparison.OrdinalIgnoreCase)).ToArray();
        }

        public string Echo(string input) => input;

        /// <summary>Has the database server back the database up to backups/syreto_&lt;time&gt;.bak and zips the documents to doc_syreto_&lt;time&gt;.zip.</summary>
        public void CreateBackup(UserModel user, string identifier)
        {
            if (string.IsNullOrEmpty(identifier)) throw new FaultException("no backup identifier");
            backups[identifier] = new BackupStatus { Message = "Backup started" };
            Task.Run(() =>
            {
                try
                {
                    string name = "syreto_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    string target = store.BackupPath(name + ".bak");
                    store.Execute("BACKUP DATABASE eMed TO DISK = @p0", target);
                    string docs = store.BackupPath("doc_" + name + ".zip");
                    if (File.Exists(docs)) File.Delete(docs);
                    ZipFile.CreateFromDirectory(store.DocDir, docs);
                    backups[identifier] = new BackupStatus { Message = "Backup finished: " + Path.GetFileName(target), IsPermanent = true, IsSuccess = true, FileName = target };
                }
                catch (Exception ex)
                {
                    backups[identifier] = new BackupStatus { Message = "Backup failed: " + ex.Message, IsPermanent = true };
                }
            });
        }

        public BackupStatus GetBackupStatus(UserModel user, string identifier)
            => identifier != null && backups.TryGetValue(identifier, out var s) ? s : new BackupStatus { Message = "No backup requested with this id", IsPermanent = true };

        public string[] GetRestoreFiles(UserModel user)
            => Directory.GetFiles(store.BackupDir, "*.bak").OrderByDescending(f => f, StringComparer.Ordinal).ToArray();

        /// <summary>Has the database server restore the database from a backup file of the backup folder.</summary>
        public void DoRestore(UserModel user, string filename)
        {
            string source = store.BackupPath(filename);
            restores[source] = new BackupStatus { Message = "Restore started", FileName = source };
            Task.Run(() =>
            {
                try
                {
                    if (!File.Exists(source)) throw new FileNotFoundException("backup not found: " + Path.GetFileName(source));
                    store.Execute("RESTORE DATABASE eMed FROM DISK = @p0", source);
                    restores[source] = new BackupStatus { Message = "Restore finished: " + Path.GetFileName(source), IsPermanent = true, IsSuccess = true, FileName = source };
                }
                catch (Exception ex)
                {
                    restores[source] = new BackupStatus { Message = "Restore failed: " + ex.Message, IsPermanent = true, FileName = source };
                }
            });
        }

        public BackupStatus GetRestoreStatus(UserModel user, string filename)
            => restores.TryGetValue(store.BackupPath(filename), out var s) ? s : new BackupStatus { Message = "No restore requested for this file", IsPermanent = true };
    }
}
