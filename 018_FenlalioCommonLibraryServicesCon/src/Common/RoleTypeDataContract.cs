/*
 * Role kinds as a data contract enum sent by name; Functional is 0.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum RoleTypeDataContract
    {
        [EnumMember]
        Functional,
        [EnumMember]
        Operational,
    }
}
