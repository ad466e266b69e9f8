/*
 * Integration states with explicit numbers, sent by name over the data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum SPGRIntegrationStateDataContract
    {
        /// <summary>
        /// NotStarted is implicitly 0; the others are fixed and not in ascending order, with Error
        /// 500 declared after 505.
        /// </summary>
        [EnumMember]
        NotStarted,
        [EnumMember]
        Success = 200,
        [EnumMember]
        NoMatch = 404,
        [EnumMember]
        InvalidInput = 400,
        [EnumMember]
        ConnectionError = 503,
        [EnumMember]
        TransactionDenied = 505,
        [EnumMember]
        Error = 500,
    }
}
