/*
 * Login timing choices sent by name: Pre is 0, Post 1 and Both 2.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum PreOrPostLoginDataContract
    {
        [EnumMember]
        Pre,
        [EnumMember]
        Post,
        [EnumMember]
        Both,
    }
}
