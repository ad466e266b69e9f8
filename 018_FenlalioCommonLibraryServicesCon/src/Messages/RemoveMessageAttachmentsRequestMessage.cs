/*
 * Exposes RemoveMessageAttachmentsRequestMessageGenerated under a shorter name, adding nothing and
 * forwarding each constructor to that base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class RemoveMessageAttachmentsRequestMessage : RemoveMessageAttachmentsRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected like the base, so outside code must pass caller or request information.
        /// </summary>
        protected RemoveMessageAttachmentsRequestMessage()
        {
        }
        public RemoveMessageAttachmentsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public RemoveMessageAttachmentsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
