/*
 * Serializable data contract naming the level an event applies to; Object is 0 and so the default,
 * with All as 2.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum EventLevelDataContract
    {
        [EnumMember] Object = 0,
        [EnumMember] Attribute = 1,
        [EnumMember] All = 2,
    }
}
