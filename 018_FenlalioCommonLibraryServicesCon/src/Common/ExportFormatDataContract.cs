/*
 * Serializable data contract for export formats; Xlsx is 0 and therefore the default value.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum ExportFormatDataContract
    {
        [EnumMember] Xlsx = 0,
        [EnumMember] ODS = 1
    }
}
