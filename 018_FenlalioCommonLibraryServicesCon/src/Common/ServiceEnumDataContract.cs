/*
 * Service kinds as a data contract enum sent by name; Simple is 0.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum ServiceEnumDataContract
    {
        [EnumMember]
        Simple,
        [EnumMember]
        Universal,
    }
}
