/*
 * Exposes MessageTemplateSearchRequestMessageGenerated under a shorter name, adding no members and
 * forwarding each constructor to that base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class MessageTemplateSearchRequestMessage : MessageTemplateSearchRequestMessageGenerated
    {
        
        /// <summary>
        /// Kept protected to match the base, so outside code still needs caller or request
        /// information.
        /// </summary>
        protected MessageTemplateSearchRequestMessage()
        {
        }
        
        public MessageTemplateSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public MessageTemplateSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
