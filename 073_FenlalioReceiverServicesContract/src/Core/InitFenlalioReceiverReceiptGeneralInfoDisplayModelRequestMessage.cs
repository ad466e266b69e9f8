/*
 * Concrete general-information display request message; it adds no members and forwards each of
 * its three constructor arguments unchanged to its base class, so the payload comes from
 * RequestMessageDataContract.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage: Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessageGenerated 
    {
        /// <summary>
        /// Protected, so outside this hierarchy the request is built from an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage() :
                    base()
        {
        }
        
        public InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
