/*
 * Gives the fourteen-string sentence row its wire name, GetSentencesByLanguageCodeQueryResultSet.
 * All members, including their required flags, come from the generated base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name = "GetSentencesByLanguageCodeQueryResultSet", Namespace = "http://www.translator-contracts.example/translator/Core")]
    public class GetSentencesByLanguageCodeQueryResultSetDataContract : GetSentencesByLanguageCodeQueryResultSetDataContractGenerated
    {
        
    }
}
