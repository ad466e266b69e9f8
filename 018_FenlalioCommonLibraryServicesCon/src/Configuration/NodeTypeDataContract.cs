/*
 * Node kinds, five members numbered 0 to 4, with Community (0) the default for an unset field.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum NodeTypeDataContract
    {
        [EnumMember]
        Community,
        [EnumMember]
        Marketplace,
        [EnumMember]
        BusinessLine,
        [EnumMember]
        ManagementConsole,
        [EnumMember]
        MDATests
    }
}
