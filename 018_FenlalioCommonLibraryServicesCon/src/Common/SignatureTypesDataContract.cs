/*
 * Signature kinds sent by name; DigitalSignature is 0 and RemoteSignature 1.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum SignatureTypesDataContract
    {
        [EnumMember]
        DigitalSignature,
        [EnumMember]
        RemoteSignature,
    }
}
