/*
 * Scope of a simple questionnaire, Private (0) or Public (1), serialized by member name under the
 * data contract namespace.
 */
using System;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum SimpleQuestionnaireScopeDataContract
    {
        [EnumMember]
        Private,
        [EnumMember]
        Public
    }
}
