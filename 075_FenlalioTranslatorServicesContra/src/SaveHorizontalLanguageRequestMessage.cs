/*
 * Gives the save-horizontal-language request its public message-contract type; each constructor
 * forwards unchanged to the generated base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    ///<summary>
    /// Request message for SaveHorizontalLanguageRequestMessage.
    /// </summary>
    [MessageContract]
    public class SaveHorizontalLanguageRequestMessage : SaveHorizontalLanguageRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected SaveHorizontalLanguageRequestMessage() { }
        public SaveHorizontalLanguageRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveHorizontalLanguageRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
