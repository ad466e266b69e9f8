/*
 * Gives the language search request its public message-contract type; it adds no members and
 * passes every constructor through to the generated base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    ///<summary>
    /// Request message for LanguageSearchRequestMessage.
    /// </summary>
    [MessageContract]
    public class LanguageSearchRequestMessage : LanguageSearchRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so only the caller or request-info constructors are open.
        /// </summary>
        protected LanguageSearchRequestMessage() { }
        public LanguageSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public LanguageSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
