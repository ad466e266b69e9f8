/*
 * Groups that alerts are filed under, eight members numbered 0 to 7 in declaration order. Names
 * partly overlap CustomEmailEventTypeDataContract, but the numbers differ, for example User is 5
 * here and 6 there, so a numeric cast between the two enums would not line up.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2013/02")]
    public enum AlertGroupCodesDataContract
    {
        [EnumMember]
        NewOpportunitiesByInterest,
        [EnumMember]
        NewOpportunitiesByInvitation,
        [EnumMember]
        RelatedWithProcedures,
        [EnumMember]
        Resume,
        [EnumMember]
        FenlalioComunications,
        [EnumMember]
        User,
        [EnumMember]
        NewUpdatedAnnualPurchasingPlan,
        [EnumMember]
        RelatedWithContracts
    }
}
