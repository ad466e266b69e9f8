/*
 * The wire-named row type GetSentenceListByCodeQueryResultSet, with code and id inherited from its
 * generated base. The by-code reply returns a list of these.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name = "GetSentenceListByCodeQueryResultSet", Namespace = "http://www.translator-contracts.example/translator/Core")]
    public class GetSentenceListByCodeQueryResultSetDataContract : GetSentenceListByCodeQueryResultSetDataContractGenerated
    {
        
    }
}
