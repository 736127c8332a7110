// Stand-in for the svcutil-generated data contract PatientMediaInfo of DocumentService.svc (a [Serializable] type, hence the backing-field names).
using System;
using System.Runtime.Serialization;

namespace VellaRio.syreToServiceBroker.DocumentService
{
    /// <summary>
    /// IsRequired makes deserialization fail with a SerializationException when any of these four
    /// elements is missing from a reply.
    /// </summary>
    [Serializable]
    [DataContract(Name = "PatientMediaInfo", Namespace = "http://schemas.datacontract.org/2004/07/VellaRio.syreToServiceBroker.Models")]
    public class PatientMediaInfo
    {
        /// <summary>
        /// Only the Name strings must match the element names in the reply; the property names
        /// themselves are never sent.
        /// </summary>
        [DataMember(Name = "<MediaId>k__BackingField", IsRequired = true)] public long MediaIdk__BackingField { get; set; }
        [DataMember(Name = "<UpdateDate>k__BackingField", IsRequired = true)] public DateTime UpdateDatek__BackingField { get; set; }
        [DataMember(Name = "<HasError>k__BackingField", IsRequired = true)] public bool HasErrork__BackingField { get; set; }
        [DataMember(Name = "<Error>k__BackingField", IsRequired = true)] public string Errork__BackingField { get; set; }
    }
}
