/*
 * Integration states for an item as a data contract enum; members travel by name, so renaming one
 * breaks any peer that still deserializes the old name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum ItemIntegrationStateEnumDataContract
    {
        /// <summary>
        /// No value is explicit: NotStarted is 0 and the default of an unset field, and Unknown,
        /// last of seventeen, is 16.
        /// </summary>
        [EnumMember]
        NotStarted,
        [EnumMember]
        PendingApproval,
        [EnumMember]
        Approved,
        [EnumMember]
        Refused,
        [EnumMember]
        RefusedByBalance,
        [EnumMember]
        Generated,
        [EnumMember]
        WithObligation,
        [EnumMember]
        Canceled,
        [EnumMember]
        WithContract,
        [EnumMember]
        WithCommitment,
        [EnumMember]
        WithPrecontractualRegister,
        [EnumMember]
        Transacted,
        [EnumMember]
        Unauthorized,
        [EnumMember]
        Transferred,
        [EnumMember]
        Error,
        [EnumMember]
        Exito,
        [EnumMember]
        Unknown,
    }
}
