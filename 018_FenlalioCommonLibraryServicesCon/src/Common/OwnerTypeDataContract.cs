/*
 * Owner kinds as a data contract enum, sent by name: User 0, Company 1, Message 2.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum OwnerTypeDataContract
    {
        [EnumMember]
        User,
        [EnumMember]
        Company,
        [EnumMember]
        Message,
    }
}
