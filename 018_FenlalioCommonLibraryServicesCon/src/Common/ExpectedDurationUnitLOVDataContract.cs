/*
 * Units for an expected duration, sent as a serializable data contract; Days is 0, so an unset
 * unit reads as days.
 */
using System;
using System.Runtime.Serialization;



namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{

    [Serializable]
    [DataContract]
    public enum ExpectedDurationUnitLOVDataContract
    {
        [EnumMember] Days = 0,
        [EnumMember] Months = 1,
        [EnumMember] Years = 2,
    }
}
