namespace VellaRio.syreToServiceBroker.AuthenticationSvc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AuthenticationSvc.IAuthentication")]
    public interface IAuthentication {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthentication/Login", ReplyAction="http://tempuri.org/IAuthentication/LoginResponse")]
        VellaRio.syreToServiceBroker.AuthenticationSvc.User Login(VellaRio.syreToServiceBroker.AuthenticationSvc.UserModel user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthentication/Log", ReplyAction="http://tempuri.org/IAuthentication/LogResponse")]
        void Log(VellaRio.syreToServiceBroker.AuthenticationSvc.ErrorModel err);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthentication/GetLogs", ReplyAction="http://tempuri.org/IAuthentication/GetLogsResponse")]
        VellaRio.syreToServiceBroker.AuthenticationSvc.ErrorModel[] GetLogs(string machineName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthentication/Echo", ReplyAction="http://tempuri.org/IAuthentication/EchoResponse")]
        string Echo(string input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthentication/CreateBackup", ReplyAction="http://tempuri.org/IAuthentication/CreateBackupResponse")]
        void CreateBackup(VellaRio.syreToServiceBroker.AuthenticationSvc.UserModel user, string identifier);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthentication/GetBackupStatus", ReplyAction="http://tempuri.org/IAuthentication/GetBackupStatusResponse")]
        VellaRio.syreToServiceBroker.AuthenticationSvc.BackupStatus GetBackupStatus(VellaRio.syreToServiceBroker.AuthenticationSvc.UserModel user, string identifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthentication/GetRestoreFiles", ReplyAction="http://tempuri.org/IAuthentication/GetRestoreFilesResponse")]
        string[] GetRestoreFiles(VellaRio.syreToServiceBroker.AuthenticationSvc.UserModel user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthentication/DoRestore", ReplyAction="http://tempuri.org/IAuthentication/DoRestoreResponse")]
        void DoRestore(VellaRio.syreToServiceBroker.AuthenticationSvc.UserModel user, string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthentication/GetRestoreStatus", ReplyAction="http://tempuri.org/IAuthentication/GetRestoreStatusResponse")]
        VellaRio.syreToServiceBroker.AuthenticationSvc.BackupStatus GetRestoreStatus(VellaRio.syreToServiceBroker.AuthenticationSvc.UserModel user, string filename);
    }
}
