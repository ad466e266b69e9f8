/*
 * Names the sentence-cache row contract GetSentenceDataForCacheQueryResultSet on the wire. All its
 * members come from the generated base, and the cache reply lists this type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name = "GetSentenceDataForCacheQueryResultSet", Namespace = "http://www.translator-contracts.example/translator/Core")]
    public class GetSentenceDataForCacheQueryResultSetDataContract : GetSentenceDataForCacheQueryResultSetDataContractGenerated
    {

    }
}
