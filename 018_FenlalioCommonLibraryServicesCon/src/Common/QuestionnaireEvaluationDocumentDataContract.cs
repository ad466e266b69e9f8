/*
 * Evaluation document kinds as a data contract enum sent by name; ReplyAnalysis is 0 and
 * SalesContract 4.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum QuestionnaireEvaluationDocumentDataContract
    {
        [EnumMember]
        ReplyAnalysis,
        [EnumMember]
        ComparativeMap,
        [EnumMember]
        Award,
        [EnumMember]
        ProcurementContract,
        [EnumMember]
        SalesContract,
    }
}
