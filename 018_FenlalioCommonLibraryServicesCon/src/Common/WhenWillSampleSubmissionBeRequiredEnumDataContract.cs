/*
 * Stage at which a sample submission is required; its data contract namespace differs from that of
 * the other enums in this folder.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2011/12")]
    public enum WhenWillSampleSubmissionBeRequiredEnumDataContract
    {
        [EnumMember]
        DuringRepliesEvaluation,
        [EnumMember]
        DuringContractAcceptance
    }
}
