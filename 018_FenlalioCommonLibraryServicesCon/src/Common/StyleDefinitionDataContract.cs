/*
 * Style choice with two fixed versions and Custom (2); the serializer writes the member name, so
 * renaming one changes the wire value.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum StyleDefinitionDataContract
    {
        [EnumMember]
        DarkVersion,
        [EnumMember]
        LightVersion,
        [EnumMember]
        Custom
    }
}
