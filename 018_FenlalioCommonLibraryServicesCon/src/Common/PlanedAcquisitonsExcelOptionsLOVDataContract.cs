/*
 * Export and import choices for acquisitions, sent by name; ExportAcquisitions is 0.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum PlanedAcquisitonsExcelOptionsLOVDataContract
    {
        [EnumMember]
        ExportAcquisitions,
        [EnumMember]
        ImportAcquisitions,
    }
}
