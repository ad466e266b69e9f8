/*
 * Gives the by-code parameters contract its wire name, GetSentenceListByCodeQueryParameters, and
 * adds nothing else. The by-code request holds one of these as QueryParameters.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name = "GetSentenceListByCodeQueryParameters", Namespace = "http://www.translator-contracts.example/translator/Core")]
    public class GetSentenceListByCodeQueryParametersDataContract : GetSentenceListByCodeQueryParametersDataContractGenerated
    {
        
    }
}
