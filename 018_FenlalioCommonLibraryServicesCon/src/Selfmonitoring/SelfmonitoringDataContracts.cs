/*
 * Declares two sort-order choices for job report searches as data contract enums;
 * DataContractSerializer writes each member by its name, so renaming one breaks clients that still
 * send the old name.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring {
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum JobReportSearch4MVCMANOrderParamDataContract {
        /// <summary>
        /// First member, value 0, so a field of this type left unset sorts by VersionDateASC.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateDESC,
    }
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum JobReportSearchQueryOrderParamDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateDESC,
    }
}
