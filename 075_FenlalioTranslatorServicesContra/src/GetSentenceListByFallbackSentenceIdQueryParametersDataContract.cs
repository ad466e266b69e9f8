/*
 * Gives the fallback-id parameters contract its wire name,
 * GetSentenceListByFallbackSentenceIdQueryParameters. The nullable id is inherited, and the
 * fallback request carries one instance.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name = "GetSentenceListByFallbackSentenceIdQueryParameters", Namespace = "http://www.translator-contracts.example/translator/Core")]
    public class GetSentenceListByFallbackSentenceIdQueryParametersDataContract : GetSentenceListByFallbackSentenceIdQueryParametersDataContractGenerated
    {
        
    }
}
