using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Request message for LanguageActivate WCF operation
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class LanguageActivateRequestMessage : Generated.LanguageActivateRequestMessageGenerated
    {
        /// <summary>
        /// Protected parameterless form, used by deserialization.
        /// </summary>
        protected LanguageActivateRequestMessage()
            :
                base()
        {
        }

        /// <summary>
        /// Constructs Request Message using SOA Session information, and is used on the Client Side
        /// </summary>
        /// <param name="reqCaller">SOA Session request caller</param>
        public LanguageActivateRequestMessage(IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }

        /// <summary>
        /// Server side constructor, for wrapping service contracts request messages
        /// </summary>
        public LanguageActivateRequestMessage(RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
    }
}
