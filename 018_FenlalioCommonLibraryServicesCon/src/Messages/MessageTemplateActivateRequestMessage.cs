using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    /// <summary>
    /// The request message that holds all the request needed information to be processed by MessageTemplateActivateRequestMessage
    /// </summary>
    [MessageContract]
    public class MessageTemplateActivateRequestMessage : MessageTemplateActivateRequestMessageGenerated
    {
        /// <summary>
        /// Default constructor, mostly used for serialization and deserialization
        /// </summary>
        protected MessageTemplateActivateRequestMessage()
        {
        }

        /// <summary>
        /// Constructor that accepts the request caller
        /// </summary>
        /// <param name="reqCaller">reqCaller is the Request Caller which identifies the requesting user and application</param>
        public MessageTemplateActivateRequestMessage(IRequestCaller reqCaller)
            :
            base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor that accepts the request information
        /// </summary>
        /// <param name="reqInfo">Request information of the current request</param>
        public MessageTemplateActivateRequestMessage(RequestMessageInfo reqInfo)
            :
            base(reqInfo)
        {
        }
    }
}
