// Stand-in for the svcutil-generated proxy of Authentication.svc (written from its callers).
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace VellaRio.syreToServiceBroker.AuthenticationSvc
{
    public partial class AuthenticationClient : ClientBase<IAuthentication>, IAuthentication
    {
        /// <summary>
        /// The binding and endpoint address come from the caller; no named endpoint is read from
        /// configuration.
        /// </summary>
        public AuthenticationClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        /// <summary>
        /// Each operation runs through NoContextCall.Run, so the blocking channel call is made with
        /// no SynchronizationContext set. The caller's context is put back afterwards, also when
        /// the call throws.
        /// </summary>
        public User Login(UserModel user) => NoContextCall.Run(() => Channel.Login(user));
        /// <summary>
        /// Void operations use the Action overload of NoContextCall.Run, which wraps the call in a
        /// function that returns zero and then discards that zero.
        /// </summary>
        public void Log(ErrorModel err) => NoContextCall.Run(() => Channel.Log(err));
        public ErrorModel[] GetLogs(string machineName) => NoContextCall.Run(() => Channel.GetLogs(machineName));
        public string Echo(string input) => NoContextCall.Run(() => Channel.Echo(input));
        public void CreateBackup(UserModel user, string identifier) => NoContextCall.Run(() => Channel.CreateBackup(user, identifier));
        public BackupStatus GetBackupStatus(UserModel user, string identifier) => NoContextCall.Run(() => Channel.GetBackupStatus(user, identifier));
        public string[] GetRestoreFiles(UserModel user) => NoContextCall.Run(() => Channel.GetRestoreFiles(user));
        public void DoRestore(UserModel user, string filename) => NoContextCall.Run(() => Channel.DoRestore(user, filename));
        public BackupStatus GetRestoreStatus(UserModel user, string filename) => NoContextCall.Run(() => Channel.GetRestoreStatus(user, filename));
    }
}
