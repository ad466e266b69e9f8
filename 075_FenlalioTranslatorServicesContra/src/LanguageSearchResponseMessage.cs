/*
 * A message contract for the language search response that adds nothing to the generated base
 * except a public parameterless constructor.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    ///<summary>
    /// Response message for LanguageSearchResponseMessage.
    /// </summary>
    [MessageContract]
    public class LanguageSearchResponseMessage : LanguageSearchResponseMessageGenerated
    {
        public LanguageSearchResponseMessage() { }
    }
}
