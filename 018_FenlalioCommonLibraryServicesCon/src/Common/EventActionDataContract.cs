/*
 * Serializable data contract with two event actions; OnChange is 0 and therefore the default
 * value.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum EventActionDataContract
    {
        [EnumMember] OnChange = 0,
        [EnumMember] OnClick = 1,
    }
}
