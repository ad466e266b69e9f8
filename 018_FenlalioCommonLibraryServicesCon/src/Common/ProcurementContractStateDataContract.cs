/*
 * Procurement contract states with explicit, non-contiguous numbers, sent over the data contract
 * by name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum ProcurementContractStateDataContract
    {
        /// <summary>
        /// Because every number is fixed, reordering members keeps their values; the gaps, such as
        /// 1 or 4, have no member, yet casting 4 to this enum does not fail and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        [EnumMember]
        Draft = 0,
        [EnumMember]
        UnderApproval = 2,
        [EnumMember]
        Confirmed = 3,
        [EnumMember]
        PendingApproval = 5,
        [EnumMember]
        Active = 10,
        [EnumMember]
        SentToSupplier = 15,
        [EnumMember]
        Finished = 17,
        [EnumMember]
        Canceled = 20,
        [EnumMember]
        Suspended = 30,
        [EnumMember]
        NotEditable = 40,
        [EnumMember]
        ConfirmedAndNotEditable = 45,
        [EnumMember]
        Modified = 51,
        [EnumMember]
        Extended = 52,
        [EnumMember]
        Ceded = 53,
        [EnumMember]
        Completed = 54,
        [EnumMember]
        Expired = 55,
        [EnumMember]
        NonCompliance = 56,
        [EnumMember]
        InExecution = 57,
    }
}
