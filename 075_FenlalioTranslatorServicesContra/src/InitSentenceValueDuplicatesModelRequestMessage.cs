using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Request message for InitSentenceValueDuplicatesModel WCF operation
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class InitSentenceValueDuplicatesModelRequestMessage : Generated.InitSentenceValueDuplicatesModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected so that only deserialization and subclasses use the empty form.
        /// </summary>
        protected InitSentenceValueDuplicatesModelRequestMessage()
            :
                base()
        {
        }

        /// <summary>
        /// Constructs Request Message using SOA Session information, and is used on the Client Side
        /// </summary>
        /// <param name="reqCaller">SOA Session request caller</param>
        public InitSentenceValueDuplicatesModelRequestMessage(IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }

        /// <summary>
        /// Server side constructor, for wrapping service contracts request messages
        /// </summary>
        public InitSentenceValueDuplicatesModelRequestMessage(RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
    }
}
