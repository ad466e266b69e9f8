/*
 * Privacy request state of a document; PendingPrivacyRequest is 0, so an unset field reads as
 * pending.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum DocumentPrivacyStateDataContract
    {
        [EnumMember]
        PendingPrivacyRequest,
        [EnumMember]
        PrivacyApproved,
        [EnumMember]
        PrivacyDenied
    }
}
