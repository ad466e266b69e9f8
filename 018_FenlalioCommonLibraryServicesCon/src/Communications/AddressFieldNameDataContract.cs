/*
 * Names of the fields that make up a communication address, ten members from Code (0) to
 * ContractModification (9); values follow declaration order, so inserting a member mid-list
 * renumbers every later one, though serialized messages carry names.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum AddressFieldNameDataContract
    {
        [EnumMember]
        Code,
        [EnumMember]
        Operation,
        [EnumMember]
        Mode,
        [EnumMember]
        Scope,
        [EnumMember]
        Phone,
        [EnumMember]
        Mail,
        [EnumMember]
        Contract,
        [EnumMember]
        Identifier,
        [EnumMember]
        Other,
        [EnumMember]
        ContractModification
    }
}
