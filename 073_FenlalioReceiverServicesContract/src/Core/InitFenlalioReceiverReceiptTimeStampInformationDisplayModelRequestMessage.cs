/*
 * Concrete timestamp-information display request message; it adds no members and forwards each of
 * its three constructor arguments unchanged to its base class, so all content comes from
 * RequestMessageDataContract.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage: Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessageGenerated 
    {
        /// <summary>
        /// Protected like the base constructor, so outside code must supply an IRequestCaller or a
        /// RequestMessageInfo to create the request.
        /// </summary>
        protected InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage() :
                    base()
        {
        }
        
        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
