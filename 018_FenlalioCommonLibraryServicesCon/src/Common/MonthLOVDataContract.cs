/*
 * Calendar months as a data contract enum, sent by name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum MonthLOVDataContract
    {
        /// <summary>
        /// January is 0 and December 11, one less than DateTime.Month, which runs 1 to 12, so
        /// mapping between them takes adding or subtracting one.
        /// </summary>
        [EnumMember]
        January,
        [EnumMember]
        February,
        [EnumMember]
        March,
        [EnumMember]
        April,
        [EnumMember]
        May,
        [EnumMember]
        June,
        [EnumMember]
        July,
        [EnumMember]
        August,
        [EnumMember]
        September,
        [EnumMember]
        October,
        [EnumMember]
        November,
        [EnumMember]
        December,
    }
}
