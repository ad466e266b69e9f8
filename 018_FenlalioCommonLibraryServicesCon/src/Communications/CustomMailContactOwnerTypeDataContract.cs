/*
 * Which party a custom mail contact belongs to, twelve members numbered 0 to 11 in declaration
 * order.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2013/02")]
    public enum CustomMailContactOwnerTypeDataContract
    {
        [EnumMember]
        Company,
        /// <summary>
        /// Company (0) is the default for an unset field. The remaining members name users or roles
        /// tied to opportunities, submissions, replies, reports and contracts, and SpecificAddress
        /// (6) stands for a single given address.
        /// </summary>
        [EnumMember]
        UserMarkedInterestOpportunity,
        [EnumMember]
        OpeningWorkflow,
        [EnumMember]
        UserSubmissionRequest,
        [EnumMember]
        UserSubmitedReplies,
        [EnumMember]
        InterestResponsibles,
        [EnumMember]
        SpecificAddress,
        [EnumMember]
        UserFinalReportSent,
        [EnumMember]
        UserProcurementContractSent,
        [EnumMember]
        ContractWorkflow,
        [EnumMember]
        UserSubmittedSpecificReply,
        [EnumMember]
        UserAcknowledgedSalesContract
    }
}
