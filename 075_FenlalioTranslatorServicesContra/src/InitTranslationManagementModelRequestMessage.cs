using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Request message for InitTranslationManagementModel WCF operation
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class InitTranslationManagementModelRequestMessage : Generated.InitTranslationManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected so that normal callers must give a session caller or request info.
        /// </summary>
        protected InitTranslationManagementModelRequestMessage()
            :
                base()
        {
        }

        /// <summary>
        /// Constructs Request Message using SOA Session information, and is used on the Client Side
        /// </summary>
        /// <param name="reqCaller">SOA Session request caller</param>
        public InitTranslationManagementModelRequestMessage(IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }

        /// <summary>
        /// Server side constructor, for wrapping service contracts request messages
        /// </summary>
        public InitTranslationManagementModelRequestMessage(RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
    }
}
