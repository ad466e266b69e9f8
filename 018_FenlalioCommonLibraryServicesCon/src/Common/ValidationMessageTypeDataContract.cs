/*
 * Severity of a validation message, from Sucess (0) up to Error (3); the member name, spelled as
 * declared, is what gets serialized.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum ValidationMessageTypeDataContract
    {
        [EnumMember]
        Sucess,
        [EnumMember]
        Info,
        [EnumMember]
        Warning,
        [EnumMember]
        Error
    }
}
