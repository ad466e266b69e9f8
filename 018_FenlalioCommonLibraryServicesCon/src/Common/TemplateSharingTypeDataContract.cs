/*
 * Sharing scope of a template, from Public (0) to OnlyForObject (3); serialized by name, so
 * members can be reordered without changing messages.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum TemplateSharingTypeDataContract
    {
        [EnumMember]
        Public,
        [EnumMember]
        Private,
        [EnumMember]
        OnlyToCompany,
        [EnumMember]
        OnlyForObject
    }
}
