/*
 * Gives the result row the wire name HorizontalLanguageSearchQueryResultSet in the translator Core
 * namespace, adding no members to its base.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name="HorizontalLanguageSearchQueryResultSet", Namespace="http://www.contracts.example/translator/Core")]
    public class HorizontalLanguageSearchQueryResultSetDataContract : HorizontalLanguageSearchQueryResultSetDataContractGenerated
    {
    }
}
