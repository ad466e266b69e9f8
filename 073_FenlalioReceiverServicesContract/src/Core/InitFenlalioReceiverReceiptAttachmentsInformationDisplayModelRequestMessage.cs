/*
 * Concrete attachments-information display request message; it adds no members and only re-exposes
 * its base class's three constructors, forwarding each argument unchanged, so all request content
 * comes from RequestMessageDataContract.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage: Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessageGenerated 
    {
        /// <summary>
        /// Protected like the base constructor, so outside code must pass an IRequestCaller or a
        /// RequestMessageInfo to create the request.
        /// </summary>
        protected InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage() :
                    base()
        {
        }
        
        public InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
