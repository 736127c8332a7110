// Stand-in for the svcutil-generated data contracts of Authentication.svc (written from their callers).
using System;
using System.Runtime.Serialization;

namespace VellaRio.syreToServiceBroker.AuthenticationSvc
{
    /// <summary>
    /// Name and Namespace must match the contract the service publishes, or messages will not
    /// deserialize into these types. Ns keeps that namespace in one place for all four contracts
    /// here.
    /// </summary>
    [DataContract(Name = "UserModel", Namespace = Ns.Value)]
    public class UserModel
    {
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Password { get; set; }
    }

    [DataContract(Name = "User", Namespace = Ns.Value)]
    public class User
    {
        [DataMember] public long Id { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Name { get; set; }
    }

    /// <summary>
    /// Log sends an ErrorModel, and GetLogs returns an array of them for the machine name it is
    /// given.
    /// </summary>
    [DataContract(Name = "ErrorModel", Namespace = Ns.Value)]
    public class ErrorModel
    {
        [DataMember] public string LogMessage { get; set; }
        [DataMember] public string MachineName { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public DateTime LogDate { get; set; }
        [DataMember] public string LogType { get; set; }
    }

    /// <summary>
    /// Both GetBackupStatus and GetRestoreStatus of AuthenticationClient return this type.
    /// </summary>
    [DataContract(Name = "BackupStatus", Namespace = Ns.Value)]
    public class BackupStatus
    {
        [DataMember] public string Message { get; set; }
        [DataMember] public bool IsPermanent { get; set; }
        [DataMember] public bool IsSuccess { get; set; }
        [DataMember] public string FileName { get; set; }
    }

    static class Ns
    {
        /// <summary>
        /// Follows the DataContractSerializer's default namespace form, built from the service's
        /// model namespace. PatientMediaInfo repeats the same text as a literal, so the two must
        /// change together.
        /// </summary>
        public const string Value = "http://schemas.datacontract.org/2004/07/VellaRio.syreToServiceBroker.Models";
    }
}
