/*
 * Request message for the BuyerPPI count whose QueryParameters body member is inherited. Because
 * the parameterless constructor is protected, outside code must supply an IRequestCaller or a
 * RequestMessageInfo, which the public constructors hand to the base unchanged.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class CountMessagesReceivedByBuyerPPIRequestMessage :
        Generated.CountMessagesReceivedByBuyerPPIRequestMessageGenerated
    {
        protected CountMessagesReceivedByBuyerPPIRequestMessage()
            : base()
        {
        }

        public CountMessagesReceivedByBuyerPPIRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CountMessagesReceivedByBuyerPPIRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
