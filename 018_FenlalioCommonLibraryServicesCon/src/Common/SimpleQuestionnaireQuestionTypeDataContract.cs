/*
 * Question kinds a simple questionnaire can hold, shared over WCF; each is an EnumMember with no
 * Value, so it is serialized by its name, OpenQuestion being 0.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum SimpleQuestionnaireQuestionTypeDataContract
    {
        [EnumMember]
        OpenQuestion,
        [EnumMember]
        NumericQuestion,
        [EnumMember]
        LogicalQuestion,
        [EnumMember]
        AcknowledgeQuestion,
        [EnumMember]
        MatrixQuestion,
        [EnumMember]
        MultipleChoiceQuestion
    }
}
