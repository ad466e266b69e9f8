/*
 * Exposes the language search query request under its public name as a message contract, adding no
 * members and passing each constructor straight to the generated base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    ///<summary>
    /// Request message for LanguageSearchQueryRequestMessage.
    /// </summary>
    [MessageContract]
    public class LanguageSearchQueryRequestMessage : LanguageSearchQueryRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code still needs a caller or request info.
        /// </summary>
        protected LanguageSearchQueryRequestMessage() { }
        public LanguageSearchQueryRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public LanguageSearchQueryRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
