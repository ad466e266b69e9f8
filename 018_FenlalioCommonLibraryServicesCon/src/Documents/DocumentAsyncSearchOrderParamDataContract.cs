/*
 * Sort order for asynchronous document searches by version date, ascending (0) or descending (1).
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum DocumentAsyncSearchOrderParamDataContract
    {
        [EnumMember]
        VersionDateASC,
        [EnumMember]
        VersionDateDESC
    }
}
