/*
 * Sort order for document search by extension, by id ascending (0) or descending (1).
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum DocumentSearchByExtOrderParamDataContract
    {
        [EnumMember]
        IdASC,
        [EnumMember]
        IdDESC
    }
}
