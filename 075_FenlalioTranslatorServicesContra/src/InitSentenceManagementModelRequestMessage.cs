using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Request message for InitSentenceManagementModel WCF operation
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class InitSentenceManagementModelRequestMessage : Generated.InitSentenceManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected so deserialization can create the message without forcing callers to skip
        /// the session-based constructors.
        /// </summary>
        protected InitSentenceManagementModelRequestMessage()
            :
                base()
        {
        }

        /// <summary>
        /// Constructs Request Message using SOA Session information, and is used on the Client Side
        /// </summary>
        /// <param name="reqCaller">SOA Session request caller</param>
        public InitSentenceManagementModelRequestMessage(IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }

        /// <summary>
        /// Server side constructor, for wrapping service contracts request messages
        /// </summary>
        public InitSentenceManagementModelRequestMessage(RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
    }
}
