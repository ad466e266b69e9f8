/*
 * Gives the search parameters the wire name HorizontalLanguageSearchQueryParameters in the
 * translator Core namespace; the class adds no members of its own.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name="HorizontalLanguageSearchQueryParameters", Namespace="http://www.contracts.example/translator/Core")]
    public class HorizontalLanguageSearchQueryParametersDataContract : HorizontalLanguageSearchQueryParametersDataContractGenerated
    {
    }
}
