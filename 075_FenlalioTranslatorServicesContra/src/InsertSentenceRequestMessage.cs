using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Request message for InsertSentence WCF operation
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class InsertSentenceRequestMessage : Generated.InsertSentenceRequestMessageGenerated
    {
        /// <summary>
        /// Protected so callers build the request from a session caller or from request info.
        /// </summary>
        protected InsertSentenceRequestMessage()
            :
                base()
        {
        }

        /// <summary>
        /// Constructs Request Message using SOA Session information, and is used on the Client Side
        /// </summary>
        /// <param name="reqCaller">SOA Session request caller</param>
        public InsertSentenceRequestMessage(IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }

        /// <summary>
        /// Server side constructor, for wrapping service contracts request messages
        /// </summary>
        public InsertSentenceRequestMessage(RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
    }
}
