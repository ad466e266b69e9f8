/*
 * Sort order for inbox dashboard searches, VersionDateASC (0) or VersionDateDESC (1), kept
 * separate from the plain inbox search ordering.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2013/04")]
    public enum InboxItemDashboardSearchOrderParamDataContract
    {
        [EnumMember]
        VersionDateASC,
        [EnumMember]
        VersionDateDESC
    }
}
