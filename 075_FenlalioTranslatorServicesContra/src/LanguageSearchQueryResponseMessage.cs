/*
 * A message contract for the language search query response that adds nothing to the generated
 * base and keeps its public parameterless constructor.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    ///<summary>
    /// Response message for LanguageSearchQueryResponseMessage.
    /// </summary>
    [MessageContract]
    public class LanguageSearchQueryResponseMessage : LanguageSearchQueryResponseMessageGenerated
    {
        public LanguageSearchQueryResponseMessage() { }
    }
}
