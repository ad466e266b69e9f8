/*
 * Serializable data contract for a document format; PDF is 0, so a default-initialized value reads
 * as PDF.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum DocumentFormatDataContract
    {
        [EnumMember] PDF = 0,
        [EnumMember] WORD = 1
    }
}
