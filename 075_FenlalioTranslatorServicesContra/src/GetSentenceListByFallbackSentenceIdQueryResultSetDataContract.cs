/*
 * The wire-named row type GetSentenceListByFallbackSentenceIdQueryResultSet. Code, id and sentence
 * type come from the generated base, and the fallback reply returns a list of these rows.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name = "GetSentenceListByFallbackSentenceIdQueryResultSet", Namespace = "http://www.translator-contracts.example/translator/Core")]
    public class GetSentenceListByFallbackSentenceIdQueryResultSetDataContract : GetSentenceListByFallbackSentenceIdQueryResultSetDataContractGenerated
    {
        
    }
}
