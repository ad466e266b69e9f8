using System;

using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Data-contract class for LanguageSearchQueryQueryResultSetDataContract.
    /// </summary>
    [Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LanguageSearchQueryQueryResultSet", Namespace="http://schemas.example/translator/Core")]
    public class LanguageSearchQueryQueryResultSetDataContract : LanguageSearchQueryQueryResultSetDataContractGenerated
    {
    }
}
