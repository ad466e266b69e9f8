/*
 * Export and import choices for needs, sent by name; ExportNeeds is 0.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum NeedsExcelOptionsLOVDataContract
    {
        [EnumMember]
        ExportNeeds,
        [EnumMember]
        ImportNeeds,
    }
}
